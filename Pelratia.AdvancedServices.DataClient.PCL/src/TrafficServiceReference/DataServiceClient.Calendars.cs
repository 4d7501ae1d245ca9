/*
 * Wraps the IDataService channel's Begin/End operation pairs for calendar events, calendars,
 * customer surcharges and vehicle categories in event-based asynchronous calls. Each operation
 * uses the same chain. A public XxxAsync method packs its arguments into an object array and
 * passes three cached delegates to ClientBase.InvokeAsync. OnBeginXxx unpacks that array by
 * position and calls the explicitly implemented Begin method, which forwards to base.Channel.
 * OnEndXxx calls the matching End method and wraps its return value in an array, and
 * OnXxxCompleted turns the completion state into typed event arguments and raises XxxCompleted.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts a vehicle-category delete through the same chain as the calendar operations
        /// below, with the instance as the only packed argument and userState passed through
        /// untouched to the completion event.
        /// </summary>
        public void DeleteVehicleCategoryAsync(Pelratia.AdvancedServices.Vehicles.VehicleCategory instance, object userState) {
            // The three delegate fields are built on first use and kept on this client instance,
            // so every later call of this operation reuses the same delegate objects instead of
            // allocating new ones.
            if ((this.onBeginDeleteVehicleCategoryDelegate == null)) {
                this.onBeginDeleteVehicleCategoryDelegate = new BeginOperationDelegate(this.OnBeginDeleteVehicleCategory);
            }
            if ((this.onEndDeleteVehicleCategoryDelegate == null)) {
                this.onEndDeleteVehicleCategoryDelegate = new EndOperationDelegate(this.OnEndDeleteVehicleCategory);
            }
            if ((this.onDeleteVehicleCategoryCompletedDelegate == null)) {
                this.onDeleteVehicleCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleCategoryCompleted);
            }
            // InvokeAsync calls the begin delegate with the packed array. When the channel
            // finishes, it calls the end delegate and posts the completion callback with the end
            // delegate's results, any exception thrown by End, and userState.
            base.InvokeAsync(this.onBeginDeleteVehicleCategoryDelegate, new object[] {
                        instance}, this.onEndDeleteVehicleCategoryDelegate, this.onDeleteVehicleCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDataService reference,
        /// which is why the OnBegin and OnEnd helpers cast this to IDataService.
        /// EditorBrowsableState.Advanced hides it from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCalendarEventCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalendarEventCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCalendarEventCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendarEventCollection(result);
        }
        
        /// <summary>
        /// Receives the array that FetchCalendarEventCollectionAsync built. Index 0 must hold the
        /// boxed companyId, because the argument positions are fixed by the packing order there.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCalendarEventCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int. A value boxed as another
            // numeric type would throw InvalidCastException here rather than being converted.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCalendarEventCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The end delegate must return results as an object array. The single string is placed at
        /// index 0, where the typed completed-event arguments take it from.
        /// </summary>
        private object[] OnEndFetchCalendarEventCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCalendarEventCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs with the InvokeAsyncCompletedEventArgs that InvokeAsync posted. If nothing is
        /// subscribed, the event is not raised, and the result or error of the call goes
        /// unobserved.
        /// </summary>
        private void OnFetchCalendarEventCollectionCompleted(object state) {
            if ((this.FetchCalendarEventCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific
                // argument type, so subscribers read a typed result and can match the reply to the
                // request by its UserState.
                this.FetchCalendarEventCollectionCompleted(this, new FetchCalendarEventCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Callers with several overlapping
        /// requests need the other overload to tell the completions apart.
        /// </summary>
        public void FetchCalendarEventCollectionAsync(int companyId) {
            this.FetchCalendarEventCollectionAsync(companyId, null);
        }
        
        public void FetchCalendarEventCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCalendarEventCollectionDelegate == null)) {
                this.onBeginFetchCalendarEventCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCalendarEventCollection);
            }
            if ((this.onEndFetchCalendarEventCollectionDelegate == null)) {
                this.onEndFetchCalendarEventCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCalendarEventCollection);
            }
            if ((this.onFetchCalendarEventCollectionCompletedDelegate == null)) {
                this.onFetchCalendarEventCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarEventCollectionCompleted);
            }
            // The array order must match the indexes read in OnBeginFetchCalendarEventCollection.
            // Here there is one element, companyId, at index 0.
            base.InvokeAsync(this.onBeginFetchCalendarEventCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCalendarEventCollectionDelegate, this.onFetchCalendarEventCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCalendarEvent(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalendarEvent(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCalendarEvent(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendarEvent(result);
        }
        
        private System.IAsyncResult OnBeginFetchCalendarEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The id was boxed as a long by FetchCalendarEventAsync, so this unboxing cast
            // matches. An int placed in the array would make it throw.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCalendarEvent(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as element 0, the only result
        /// FetchCalendarEventCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndFetchCalendarEvent(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCalendarEvent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCalendarEventCompleted only when at least one handler is attached. The
        /// delegate is read twice, once for the check and once for the call.
        /// </summary>
        private void OnFetchCalendarEventCompleted(object state) {
            if ((this.FetchCalendarEventCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalendarEventCompleted(this, new FetchCalendarEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCalendarEventAsync(long id) {
            this.FetchCalendarEventAsync(id, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates for this operation,
        /// then starts the call with id as the single packed argument.
        /// </summary>
        public void FetchCalendarEventAsync(long id, object userState) {
            if ((this.onBeginFetchCalendarEventDelegate == null)) {
                this.onBeginFetchCalendarEventDelegate = new BeginOperationDelegate(this.OnBeginFetchCalendarEvent);
            }
            if ((this.onEndFetchCalendarEventDelegate == null)) {
                this.onEndFetchCalendarEventDelegate = new EndOperationDelegate(this.OnEndFetchCalendarEvent);
            }
            if ((this.onFetchCalendarEventCompletedDelegate == null)) {
                this.onFetchCalendarEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarEventCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCalendarEventDelegate, new object[] {
                        id}, this.onEndFetchCalendarEventDelegate, this.onFetchCalendarEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalendarEvent(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCalendarEvent(System.IAsyncResult result) {
            return base.Channel.EndSaveCalendarEvent(result);
        }
        
        private System.IAsyncResult OnBeginSaveCalendarEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A cast of null to a reference type succeeds, so a null instance passed to
            // SaveCalendarEventAsync reaches the channel unchanged.
            Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance = ((Pelratia.AdvancedServices.TradeLedger.CalendarEvent)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCalendarEvent(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by EndSaveCalendarEvent so SaveCalendarEventCompletedEventArgs
        /// can expose it.
        /// </summary>
        private object[] OnEndSaveCalendarEvent(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCalendarEvent(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveCalendarEventCompletedEventArgs from the posted state, including any
        /// exception raised by EndSaveCalendarEvent, and raises the event.
        /// </summary>
        private void OnSaveCalendarEventCompleted(object state) {
            if ((this.SaveCalendarEventCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCalendarEventCompleted(this, new SaveCalendarEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCalendarEventAsync(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance) {
            this.SaveCalendarEventAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the save with instance packed at index 0. Like every XxxAsync method here, it
        /// returns right away, and the outcome arrives only through SaveCalendarEventCompleted.
        /// </summary>
        public void SaveCalendarEventAsync(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, object userState) {
            if ((this.onBeginSaveCalendarEventDelegate == null)) {
                this.onBeginSaveCalendarEventDelegate = new BeginOperationDelegate(this.OnBeginSaveCalendarEvent);
            }
            if ((this.onEndSaveCalendarEventDelegate == null)) {
                this.onEndSaveCalendarEventDelegate = new EndOperationDelegate(this.OnEndSaveCalendarEvent);
            }
            if ((this.onSaveCalendarEventCompletedDelegate == null)) {
                this.onSaveCalendarEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalendarEventCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCalendarEventDelegate, new object[] {
                        instance}, this.onEndSaveCalendarEventDelegate, this.onSaveCalendarEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCalendarEvent(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCalendarEvent(System.IAsyncResult result) {
            base.Channel.EndDeleteCalendarEvent(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCalendarEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance = ((Pelratia.AdvancedServices.TradeLedger.CalendarEvent)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCalendarEvent(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing comes back from the service, so after EndDeleteCalendarEvent succeeds there is
        /// no value to put in a result array.
        /// </summary>
        private object[] OnEndDeleteCalendarEvent(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCalendarEvent(result);
            // A null results array is passed on as e.Results. The completion handler never reads
            // it.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because a delete has no result. Subscribers see
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteCalendarEventCompleted(object state) {
            if ((this.DeleteCalendarEventCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCalendarEventCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCalendarEventAsync(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance) {
            this.DeleteCalendarEventAsync(instance, null);
        }
        
        /// <summary>
        /// Caches the three delete delegates on first use and then hands the event instance and
        /// userState to InvokeAsync.
        /// </summary>
        public void DeleteCalendarEventAsync(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, object userState) {
            if ((this.onBeginDeleteCalendarEventDelegate == null)) {
                this.onBeginDeleteCalendarEventDelegate = new BeginOperationDelegate(this.OnBeginDeleteCalendarEvent);
            }
            if ((this.onEndDeleteCalendarEventDelegate == null)) {
                this.onEndDeleteCalendarEventDelegate = new EndOperationDelegate(this.OnEndDeleteCalendarEvent);
            }
            if ((this.onDeleteCalendarEventCompletedDelegate == null)) {
                this.onDeleteCalendarEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCalendarEventCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCalendarEventDelegate, new object[] {
                        instance}, this.onEndDeleteCalendarEventDelegate, this.onDeleteCalendarEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCalendar(int companyId, int selectedYear, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalendar(companyId, selectedYear, calendarEventType, typeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCalendar(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendar(result);
        }
        
        /// <summary>
        /// Reads four positions in the order FetchCalendarAsync packs them. For
        /// FetchCalendarAsync(7, y, 2, 15L), the array is {7, y, 2, 15L}, so companyId is 7,
        /// selectedYear is y, calendarEventType is 2 and typeId is 15.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int selectedYear = ((int)(inValues[1]));
            int calendarEventType = ((int)(inValues[2]));
            // typeId is a long, unlike the three int arguments. Swapping its position with an int
            // in the packing array would fail one of these unboxing casts at run time.
            long typeId = ((long)(inValues[3]));
            return ((IDataService)(this)).BeginFetchCalendar(companyId, selectedYear, calendarEventType, typeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the calendar string as element 0 for FetchCalendarCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCalendar(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCalendar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCalendarCompleted(object state) {
            if ((this.FetchCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalendarCompleted(this, new FetchCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all four values unchanged and adds a null userState.
        /// </summary>
        public void FetchCalendarAsync(int companyId, int selectedYear, int calendarEventType, long typeId) {
            this.FetchCalendarAsync(companyId, selectedYear, calendarEventType, typeId, null);
        }
        
        public void FetchCalendarAsync(int companyId, int selectedYear, int calendarEventType, long typeId, object userState) {
            if ((this.onBeginFetchCalendarDelegate == null)) {
                this.onBeginFetchCalendarDelegate = new BeginOperationDelegate(this.OnBeginFetchCalendar);
            }
            if ((this.onEndFetchCalendarDelegate == null)) {
                this.onEndFetchCalendarDelegate = new EndOperationDelegate(this.OnEndFetchCalendar);
            }
            if ((this.onFetchCalendarCompletedDelegate == null)) {
                this.onFetchCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarCompleted);
            }
            // Element order here defines the indexes used in OnBeginFetchCalendar. Adding or
            // reordering a parameter needs both places changed together.
            base.InvokeAsync(this.onBeginFetchCalendarDelegate, new object[] {
                        companyId, 
                        selectedYear, 
                        calendarEventType, 
                        typeId}, this.onEndFetchCalendarDelegate, this.onFetchCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalendar(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCalendar(System.IAsyncResult result) {
            return base.Channel.EndSaveCalendar(result);
        }
        
        /// <summary>
        /// Unpacks the Calendar from index 0 and begins the save through the interface, so the
        /// explicit implementation above is the one that reaches base.Channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Calendar instance = ((Pelratia.AdvancedServices.TradeLedger.Calendar)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCalendar(instance, callback, asyncState);
        }
        
        private object[] OnEndSaveCalendar(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCalendar(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCalendarCompleted with the posted results and error, and only when a handler
        /// is attached.
        /// </summary>
        private void OnSaveCalendarCompleted(object state) {
            if ((this.SaveCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCalendarCompleted(this, new SaveCalendarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCalendarAsync(Pelratia.AdvancedServices.TradeLedger.Calendar instance) {
            this.SaveCalendarAsync(instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, with the Calendar instance as the
        /// single packed argument.
        /// </summary>
        public void SaveCalendarAsync(Pelratia.AdvancedServices.TradeLedger.Calendar instance, object userState) {
            if ((this.onBeginSaveCalendarDelegate == null)) {
                this.onBeginSaveCalendarDelegate = new BeginOperationDelegate(this.OnBeginSaveCalendar);
            }
            if ((this.onEndSaveCalendarDelegate == null)) {
                this.onEndSaveCalendarDelegate = new EndOperationDelegate(this.OnEndSaveCalendar);
            }
            if ((this.onSaveCalendarCompletedDelegate == null)) {
                this.onSaveCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalendarCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCalendarDelegate, new object[] {
                        instance}, this.onEndSaveCalendarDelegate, this.onSaveCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCalendar(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCalendar(System.IAsyncResult result) {
            base.Channel.EndDeleteCalendar(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCalendar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Calendar instance = ((Pelratia.AdvancedServices.TradeLedger.Calendar)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCalendar(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call so that faults are rethrown, then reports an empty result.
        /// </summary>
        private object[] OnEndDeleteCalendar(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteCalendar(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteCalendarCompleted with the general AsyncCompletedEventArgs, because there
        /// is no result to expose.
        /// </summary>
        private void OnDeleteCalendarCompleted(object state) {
            if ((this.DeleteCalendarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCalendarAsync(Pelratia.AdvancedServices.TradeLedger.Calendar instance) {
            this.DeleteCalendarAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the calendar delete. The completion is reported only through
        /// DeleteCalendarCompleted and carries no payload beyond error and userState.
        /// </summary>
        public void DeleteCalendarAsync(Pelratia.AdvancedServices.TradeLedger.Calendar instance, object userState) {
            if ((this.onBeginDeleteCalendarDelegate == null)) {
                this.onBeginDeleteCalendarDelegate = new BeginOperationDelegate(this.OnBeginDeleteCalendar);
            }
            if ((this.onEndDeleteCalendarDelegate == null)) {
                this.onEndDeleteCalendarDelegate = new EndOperationDelegate(this.OnEndDeleteCalendar);
            }
            if ((this.onDeleteCalendarCompletedDelegate == null)) {
                this.onDeleteCalendarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCalendarCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCalendarDelegate, new object[] {
                        instance}, this.onEndDeleteCalendarDelegate, this.onDeleteCalendarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerSurchargeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerSurchargeCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerSurchargeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerSurchargeCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerSurchargeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId comes from index 0 and was boxed as an int by
            // FetchCustomerSurchargeCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerSurchargeCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerSurchargeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerSurchargeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the posted state into FetchCustomerSurchargeCollectionCompletedEventArgs, which
        /// carries the string returned at Results index 0.
        /// </summary>
        private void OnFetchCustomerSurchargeCollectionCompleted(object state) {
            if ((this.FetchCustomerSurchargeCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerSurchargeCollectionCompleted(this, new FetchCustomerSurchargeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCustomerSurchargeCollectionAsync(int companyId) {
            this.FetchCustomerSurchargeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Starts the surcharge-collection fetch with companyId as the only element of the argument
        /// array.
        /// </summary>
        public void FetchCustomerSurchargeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomerSurchargeCollectionDelegate == null)) {
                this.onBeginFetchCustomerSurchargeCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerSurchargeCollection);
            }
            if ((this.onEndFetchCustomerSurchargeCollectionDelegate == null)) {
                this.onEndFetchCustomerSurchargeCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCustomerSurchargeCollection);
            }
            if ((this.onFetchCustomerSurchargeCollectionCompletedDelegate == null)) {
                this.onFetchCustomerSurchargeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerSurchargeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomerSurchargeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomerSurchargeCollectionDelegate, this.onFetchCustomerSurchargeCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerSurcharge(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerSurcharge(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerSurcharge(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerSurcharge(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerSurcharge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the long id that FetchCustomerSurchargeAsync placed at index 0.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerSurcharge(id, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerSurcharge(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerSurcharge(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomerSurchargeCompleted with the typed arguments, and only when
        /// subscribed.
        /// </summary>
        private void OnFetchCustomerSurchargeCompleted(object state) {
            if ((this.FetchCustomerSurchargeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerSurchargeCompleted(this, new FetchCustomerSurchargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCustomerSurchargeAsync(long id) {
            this.FetchCustomerSurchargeAsync(id, null);
        }
        
        /// <summary>
        /// Caches the surcharge-fetch delegates on first use and then starts the call.
        /// </summary>
        public void FetchCustomerSurchargeAsync(long id, object userState) {
            if ((this.onBeginFetchCustomerSurchargeDelegate == null)) {
                this.onBeginFetchCustomerSurchargeDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerSurcharge);
            }
            if ((this.onEndFetchCustomerSurchargeDelegate == null)) {
                this.onEndFetchCustomerSurchargeDelegate = new EndOperationDelegate(this.OnEndFetchCustomerSurcharge);
            }
            if ((this.onFetchCustomerSurchargeCompletedDelegate == null)) {
                this.onFetchCustomerSurchargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerSurchargeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomerSurchargeDelegate, new object[] {
                        id}, this.onEndFetchCustomerSurchargeDelegate, this.onFetchCustomerSurchargeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateCustomerSurchargeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCustomerSurchargeCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateCustomerSurchargeCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateCustomerSurchargeCodeUnique(result);
        }
        
        /// <summary>
        /// Argument order here is code at index 0 and companyId at index 1. For
        /// ValidateCustomerSurchargeCodeUniqueAsync("A1", 5), the array is {"A1", 5}.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCustomerSurchargeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null code casts without error and is forwarded as null. The companyId cast at
            // index 1 unboxes an int and so cannot be null here.
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateCustomerSurchargeCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into element 0. ValidateCustomerSurchargeCodeUniqueCompletedEventArgs
        /// gets it from there.
        /// </summary>
        private object[] OnEndValidateCustomerSurchargeCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateCustomerSurchargeCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If the End call failed, Error is set on the typed arguments. Subscribers should check it
        /// before reading the result.
        /// </summary>
        private void OnValidateCustomerSurchargeCodeUniqueCompleted(object state) {
            if ((this.ValidateCustomerSurchargeCodeUniqueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCustomerSurchargeCodeUniqueCompleted(this, new ValidateCustomerSurchargeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateCustomerSurchargeCodeUniqueAsync(string code, int companyId) {
            this.ValidateCustomerSurchargeCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Caches the three validation delegates and starts the call with both arguments in the
        /// order OnBeginValidateCustomerSurchargeCodeUnique expects.
        /// </summary>
        public void ValidateCustomerSurchargeCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateCustomerSurchargeCodeUniqueDelegate == null)) {
                this.onBeginValidateCustomerSurchargeCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateCustomerSurchargeCodeUnique);
            }
            if ((this.onEndValidateCustomerSurchargeCodeUniqueDelegate == null)) {
                this.onEndValidateCustomerSurchargeCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateCustomerSurchargeCodeUnique);
            }
            if ((this.onValidateCustomerSurchargeCodeUniqueCompletedDelegate == null)) {
                this.onValidateCustomerSurchargeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCustomerSurchargeCodeUniqueCompleted);
            }
            // code must stay first and companyId second in this array, matching the fixed indexes
            // 0 and 1 in the begin helper.
            base.InvokeAsync(this.onBeginValidateCustomerSurchargeCodeUniqueDelegate, new object[] {
                        code, 
                        companyId}, this.onEndValidateCustomerSurchargeCodeUniqueDelegate, this.onValidateCustomerSurchargeCodeUniqueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerSurcharge(instance, callback, asyncState);
        }
    }
}
