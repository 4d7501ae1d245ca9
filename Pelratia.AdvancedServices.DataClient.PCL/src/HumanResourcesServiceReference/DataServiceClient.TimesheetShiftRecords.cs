/*
 * Exposes each timesheet, staff-activity and shift-record service operation in two calling styles:
 * the interface's begin/end pair, which goes straight to the WCF channel, and an event-based call
 * that returns at once and later raises a completion event. The event-based call packs its
 * arguments into an object array and hands three lazily created delegates to
 * ClientBase.InvokeAsync. InvokeAsync runs the begin delegate, which unpacks the array by position
 * and calls the begin method through the interface. When the call finishes it runs the end
 * delegate to collect results, then posts the completed callback, which converts the outcome into
 * the operation's event arguments.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference
{
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Event-based entry point for the date-range timesheet fetch: it returns as soon as the
        /// request is started, and the outcome arrives later through the completion callback.
        /// userState is carried through untouched to the event arguments, so a caller can tell
        /// overlapping requests apart.
        /// </summary>
        public void FetchStaffTimeSheetsForDateRangeAsync(int companyId, System.DateTime fromDate, System.DateTime toDate, object userState)
        {
            // The three delegates are built only on the first call and stored on this client
            // instance, so later calls reuse them instead of allocating new delegate objects each
            // time.
            if ((this.onBeginFetchStaffTimeSheetsForDateRangeDelegate == null))
            {
                this.onBeginFetchStaffTimeSheetsForDateRangeDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffTimeSheetsForDateRange);
            }
            if ((this.onEndFetchStaffTimeSheetsForDateRangeDelegate == null))
            {
                this.onEndFetchStaffTimeSheetsForDateRangeDelegate = new EndOperationDelegate(this.OnEndFetchStaffTimeSheetsForDateRange);
            }
            if ((this.onFetchStaffTimeSheetsForDateRangeCompletedDelegate == null))
            {
                // A SendOrPostCallback is used because InvokeAsync posts completion through the
                // synchronization context captured when the call starts; started from a UI thread,
                // the completed handler runs back on that thread.
                this.onFetchStaffTimeSheetsForDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffTimeSheetsForDateRangeCompleted);
            }
            // The array order here must match the index order the begin delegate reads (companyId
            // at 0, fromDate at 1, toDate at 2); reordering one side without the other unboxes the
            // wrong value.
            base.InvokeAsync(this.onBeginFetchStaffTimeSheetsForDateRangeDelegate, new object[] {
                        companyId,
                        fromDate,
                        toDate}, this.onEndFetchStaffTimeSheetsForDateRangeDelegate, this.onFetchStaffTimeSheetsForDateRangeCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation that forwards to the channel proxy unchanged; the
        /// Advanced browsable state only hides it from IntelliSense and does not change behaviour.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffTimeSheetsForStaffShift(int companyId, long staffId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStaffTimeSheetsForStaffShift(companyId, staffId, shiftDate, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching begin call; the channel completes
        /// the call and hands back the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffTimeSheetsForStaffShift(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStaffTimeSheetsForStaffShift(result);
        }
        
        /// <summary>
        /// Begin delegate given to InvokeAsync: it rebuilds typed arguments from the boxed array
        /// and calls the begin method through the interface cast, which reaches the explicit
        /// implementation above.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffTimeSheetsForStaffShift(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type; staffId is boxed as long because the public
            // method takes a long, so boxing an int here would throw InvalidCastException.
            // InvokeAsync reports that failure through the event's Error instead of throwing it to
            // the caller.
            long staffId = ((long)(inValues[1]));
            System.DateTime shiftDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchStaffTimeSheetsForStaffShift(companyId, staffId, shiftDate, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: finishes the call and wraps the single string reply in a one-element
        /// array, which InvokeAsync places in the completion arguments' Results.
        /// </summary>
        private object[] OnEndFetchStaffTimeSheetsForStaffShift(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchStaffTimeSheetsForStaffShift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the captured synchronization context once the call has finished; with no
        /// subscribers to the event, the outcome is discarded.
        /// </summary>
        private void OnFetchStaffTimeSheetsForStaffShiftCompleted(object state)
        {
            if ((this.FetchStaffTimeSheetsForStaffShiftCompleted != null))
            {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the callback
                // state, so this cast matches what it delivers.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event arguments; when Error is set, Results carries no reply.
                this.FetchStaffTimeSheetsForStaffShiftCompleted(this, new FetchStaffTimeSheetsForStaffShiftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the completion event carries no
        /// caller token.
        /// </summary>
        public void FetchStaffTimeSheetsForStaffShiftAsync(int companyId, long staffId, System.DateTime shiftDate)
        {
            this.FetchStaffTimeSheetsForStaffShiftAsync(companyId, staffId, shiftDate, null);
        }
        
        /// <summary>
        /// Starts the staff-shift fetch; each call starts a separate request and raises
        /// FetchStaffTimeSheetsForStaffShiftCompleted once.
        /// </summary>
        public void FetchStaffTimeSheetsForStaffShiftAsync(int companyId, long staffId, System.DateTime shiftDate, object userState)
        {
            if ((this.onBeginFetchStaffTimeSheetsForStaffShiftDelegate == null))
            {
                this.onBeginFetchStaffTimeSheetsForStaffShiftDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffTimeSheetsForStaffShift);
            }
            if ((this.onEndFetchStaffTimeSheetsForStaffShiftDelegate == null))
            {
                this.onEndFetchStaffTimeSheetsForStaffShiftDelegate = new EndOperationDelegate(this.OnEndFetchStaffTimeSheetsForStaffShift);
            }
            if ((this.onFetchStaffTimeSheetsForStaffShiftCompletedDelegate == null))
            {
                this.onFetchStaffTimeSheetsForStaffShiftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffTimeSheetsForStaffShiftCompleted);
            }
            // Positions 0, 1 and 2 hold companyId, staffId and shiftDate, matching the reads in
            // OnBeginFetchStaffTimeSheetsForStaffShift.
            base.InvokeAsync(this.onBeginFetchStaffTimeSheetsForStaffShiftDelegate, new object[] {
                        companyId,
                        staffId,
                        shiftDate}, this.onEndFetchStaffTimeSheetsForStaffShiftDelegate, this.onFetchStaffTimeSheetsForStaffShiftCompletedDelegate, userState);
        }
        /// <summary>
        /// Direct pass-through to the channel for the per-staff date-range fetch; fromDate and
        /// toDate go to the service as given, with no check on their order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffTimeSheetsForStaffDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStaffTimeSheetsForStaffDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffTimeSheetsForStaffDateRange(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStaffTimeSheetsForStaffDateRange(result);
        }
        
        /// <summary>
        /// Unpacks four values by position (0 company, 1 staff, 2 from, 3 to) before calling the
        /// begin method through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffTimeSheetsForStaffDateRange(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            // DateTime is a value type, so each date was boxed into the array and is unboxed here
            // as DateTime.
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchStaffTimeSheetsForStaffDateRange(companyId, staffId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply so the completed event arguments can read it from Results.
        /// </summary>
        private object[] OnEndFetchStaffTimeSheetsForStaffDateRange(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchStaffTimeSheetsForStaffDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs from the raw completion
        /// state; skipped entirely when nothing is subscribed.
        /// </summary>
        private void OnFetchStaffTimeSheetsForStaffDateRangeCompleted(object state)
        {
            if ((this.FetchStaffTimeSheetsForStaffDateRangeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffTimeSheetsForStaffDateRangeCompleted(this, new FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same request as the five-argument overload, with no userState to identify it.
        /// </summary>
        public void FetchStaffTimeSheetsForStaffDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate)
        {
            this.FetchStaffTimeSheetsForStaffDateRangeAsync(companyId, staffId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the per-staff date-range fetch without waiting; the three delegates for this
        /// operation are created once and kept on the instance.
        /// </summary>
        public void FetchStaffTimeSheetsForStaffDateRangeAsync(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, object userState)
        {
            if ((this.onBeginFetchStaffTimeSheetsForStaffDateRangeDelegate == null))
            {
                this.onBeginFetchStaffTimeSheetsForStaffDateRangeDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffTimeSheetsForStaffDateRange);
            }
            if ((this.onEndFetchStaffTimeSheetsForStaffDateRangeDelegate == null))
            {
                this.onEndFetchStaffTimeSheetsForStaffDateRangeDelegate = new EndOperationDelegate(this.OnEndFetchStaffTimeSheetsForStaffDateRange);
            }
            if ((this.onFetchStaffTimeSheetsForStaffDateRangeCompletedDelegate == null))
            {
                this.onFetchStaffTimeSheetsForStaffDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffTimeSheetsForStaffDateRangeCompleted);
            }
            // Four-element argument array; its order is the contract with the begin delegate
            // above.
            base.InvokeAsync(this.onBeginFetchStaffTimeSheetsForStaffDateRangeDelegate, new object[] {
                        companyId,
                        staffId,
                        fromDate,
                        toDate}, this.onEndFetchStaffTimeSheetsForStaffDateRangeDelegate, this.onFetchStaffTimeSheetsForStaffDateRangeCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches one shift record by id within a company; the channel call is passed through
        /// without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimesheetShiftRecord(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTimesheetShiftRecord(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimesheetShiftRecord(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTimesheetShiftRecord(result);
        }
        
        /// <summary>
        /// Two-slot unpack: companyId as int at index 0, id as long at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimesheetShiftRecord(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // If id were boxed as an int instead of a long, this unbox would throw, and
            // InvokeAsync would report that through the event's Error.
            long id = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTimesheetShiftRecord(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The record comes back as a string, wrapped here as the only element of the results
        /// array.
        /// </summary>
        private object[] OnEndFetchTimesheetShiftRecord(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchTimesheetShiftRecord(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into FetchTimesheetShiftRecordCompletedEventArgs and
        /// raises the event, but only when it has subscribers.
        /// </summary>
        private void OnFetchTimesheetShiftRecordCompleted(object state)
        {
            if ((this.FetchTimesheetShiftRecordCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimesheetShiftRecordCompleted(this, new FetchTimesheetShiftRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a caller token; userState becomes null.
        /// </summary>
        public void FetchTimesheetShiftRecordAsync(int companyId, long id)
        {
            this.FetchTimesheetShiftRecordAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the single-record fetch; the result or failure is reported only through
        /// FetchTimesheetShiftRecordCompleted.
        /// </summary>
        public void FetchTimesheetShiftRecordAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchTimesheetShiftRecordDelegate == null))
            {
                this.onBeginFetchTimesheetShiftRecordDelegate = new BeginOperationDelegate(this.OnBeginFetchTimesheetShiftRecord);
            }
            if ((this.onEndFetchTimesheetShiftRecordDelegate == null))
            {
                this.onEndFetchTimesheetShiftRecordDelegate = new EndOperationDelegate(this.OnEndFetchTimesheetShiftRecord);
            }
            if ((this.onFetchTimesheetShiftRecordCompletedDelegate == null))
            {
                this.onFetchTimesheetShiftRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimesheetShiftRecordCompleted);
            }
            // companyId goes at index 0 and id at index 1, matching
            // OnBeginFetchTimesheetShiftRecord.
            base.InvokeAsync(this.onBeginFetchTimesheetShiftRecordDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTimesheetShiftRecordDelegate, this.onFetchTimesheetShiftRecordCompletedDelegate, userState);
        }
        /// <summary>
        /// The second identifier is named driverId in this operation and is sent to the service in
        /// the same position as staffId in the other fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffActivitiesForDay(int companyId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStaffActivitiesForDay(companyId, driverId, forDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffActivitiesForDay(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStaffActivitiesForDay(result);
        }
        
        /// <summary>
        /// Rebuilds companyId, driverId and forDate from the array in that order.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffActivitiesForDay(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Boxed as long by the public method's signature, so this unbox succeeds.
            long driverId = ((long)(inValues[1]));
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchStaffActivitiesForDay(companyId, driverId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the activities reply as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchStaffActivitiesForDay(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchStaffActivitiesForDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStaffActivitiesForDayCompleted with results, error, cancel flag and
        /// userState copied from InvokeAsync's arguments.
        /// </summary>
        private void OnFetchStaffActivitiesForDayCompleted(object state)
        {
            if ((this.FetchStaffActivitiesForDayCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchStaffActivitiesForDayCompleted(this, new FetchStaffActivitiesForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void FetchStaffActivitiesForDayAsync(int companyId, long driverId, System.DateTime forDate)
        {
            this.FetchStaffActivitiesForDayAsync(companyId, driverId, forDate, null);
        }
        
        /// <summary>
        /// Starts the day-activities fetch; the delegate fields are filled on first use and reused
        /// after that.
        /// </summary>
        public void FetchStaffActivitiesForDayAsync(int companyId, long driverId, System.DateTime forDate, object userState)
        {
            if ((this.onBeginFetchStaffActivitiesForDayDelegate == null))
            {
                this.onBeginFetchStaffActivitiesForDayDelegate = new BeginOperationDelegate(this.OnBeginFetchStaffActivitiesForDay);
            }
            if ((this.onEndFetchStaffActivitiesForDayDelegate == null))
            {
                this.onEndFetchStaffActivitiesForDayDelegate = new EndOperationDelegate(this.OnEndFetchStaffActivitiesForDay);
            }
            if ((this.onFetchStaffActivitiesForDayCompletedDelegate == null))
            {
                this.onFetchStaffActivitiesForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStaffActivitiesForDayCompleted);
            }
            // Argument order companyId, driverId, forDate is the one the begin delegate expects.
            base.InvokeAsync(this.onBeginFetchStaffActivitiesForDayDelegate, new object[] {
                        companyId,
                        driverId,
                        forDate}, this.onEndFetchStaffActivitiesForDayDelegate, this.onFetchStaffActivitiesForDayCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends a TimesheetShiftRecord to the service for saving; the service's reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveTimesheetShiftRecord(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTimesheetShiftRecord(System.IAsyncResult result)
        {
            return base.Channel.EndSaveTimesheetShiftRecord(result);
        }
        
        /// <summary>
        /// The record travels through the object array as a reference and is cast back to
        /// TimesheetShiftRecord here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTimesheetShiftRecord(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // This cast holds as long as the value at index 1 is a TimesheetShiftRecord or null; a
            // null record passes through to the channel unchanged.
            Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord)(inValues[1]));
            return ((IDataService)(this)).BeginSaveTimesheetShiftRecord(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save operation's string reply for the completion event.
        /// </summary>
        private object[] OnEndSaveTimesheetShiftRecord(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndSaveTimesheetShiftRecord(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveTimesheetShiftRecordCompleted only when it has subscribers; the save itself
        /// has already finished either way.
        /// </summary>
        private void OnSaveTimesheetShiftRecordCompleted(object state)
        {
            if ((this.SaveTimesheetShiftRecordCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTimesheetShiftRecordCompleted(this, new SaveTimesheetShiftRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Save without a userState token.
        /// </summary>
        public void SaveTimesheetShiftRecordAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance)
        {
            this.SaveTimesheetShiftRecordAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save; if the same record object is changed before the request is serialized,
        /// the changed values may be the ones sent.
        /// </summary>
        public void SaveTimesheetShiftRecordAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, object userState)
        {
            if ((this.onBeginSaveTimesheetShiftRecordDelegate == null))
            {
                this.onBeginSaveTimesheetShiftRecordDelegate = new BeginOperationDelegate(this.OnBeginSaveTimesheetShiftRecord);
            }
            if ((this.onEndSaveTimesheetShiftRecordDelegate == null))
            {
                this.onEndSaveTimesheetShiftRecordDelegate = new EndOperationDelegate(this.OnEndSaveTimesheetShiftRecord);
            }
            if ((this.onSaveTimesheetShiftRecordCompletedDelegate == null))
            {
                this.onSaveTimesheetShiftRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimesheetShiftRecordCompleted);
            }
            // companyId at index 0, the record at index 1.
            base.InvokeAsync(this.onBeginSaveTimesheetShiftRecordDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimesheetShiftRecordDelegate, this.onSaveTimesheetShiftRecordCompletedDelegate, userState);
        }
        /// <summary>
        /// Status save for a record; unlike the full save, its end method returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimesheetShiftRecordStatus(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveTimesheetShiftRecordStatus(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void end: completing it still raises any fault the service returned, which InvokeAsync
        /// passes on as the event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveTimesheetShiftRecordStatus(System.IAsyncResult result)
        {
            base.Channel.EndSaveTimesheetShiftRecordStatus(result);
        }
        
        /// <summary>
        /// Same two-slot unpack as the full save: int company, then the record.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTimesheetShiftRecordStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord)(inValues[1]));
            return ((IDataService)(this)).BeginSaveTimesheetShiftRecordStatus(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Still calls the end method so the call completes and any fault is raised, even though
        /// there is no reply to keep.
        /// </summary>
        private object[] OnEndSaveTimesheetShiftRecordStatus(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndSaveTimesheetShiftRecordStatus(result);
            // Null results are fine because the completion handler for this operation never reads
            // Results.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs, which has room only for error, cancel flag and
        /// userState, since there is no reply to pass on.
        /// </summary>
        private void OnSaveTimesheetShiftRecordStatusCompleted(object state)
        {
            if ((this.SaveTimesheetShiftRecordStatusCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTimesheetShiftRecordStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void SaveTimesheetShiftRecordStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance)
        {
            this.SaveTimesheetShiftRecordStatusAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the status save; completion is reported through
        /// SaveTimesheetShiftRecordStatusCompleted with no result.
        /// </summary>
        public void SaveTimesheetShiftRecordStatusAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, object userState)
        {
            if ((this.onBeginSaveTimesheetShiftRecordStatusDelegate == null))
            {
                this.onBeginSaveTimesheetShiftRecordStatusDelegate = new BeginOperationDelegate(this.OnBeginSaveTimesheetShiftRecordStatus);
            }
            if ((this.onEndSaveTimesheetShiftRecordStatusDelegate == null))
            {
                this.onEndSaveTimesheetShiftRecordStatusDelegate = new EndOperationDelegate(this.OnEndSaveTimesheetShiftRecordStatus);
            }
            if ((this.onSaveTimesheetShiftRecordStatusCompletedDelegate == null))
            {
                this.onSaveTimesheetShiftRecordStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimesheetShiftRecordStatusCompleted);
            }
            // Argument order must stay companyId then instance for
            // OnBeginSaveTimesheetShiftRecordStatus.
            base.InvokeAsync(this.onBeginSaveTimesheetShiftRecordStatusDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimesheetShiftRecordStatusDelegate, this.onSaveTimesheetShiftRecordStatusCompletedDelegate, userState);
        }
        /// <summary>
        /// Delete request: the whole record is sent rather than an id alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteTimesheetShiftRecord(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void end step; a service fault still raises here and becomes the event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTimesheetShiftRecord(System.IAsyncResult result)
        {
            base.Channel.EndDeleteTimesheetShiftRecord(result);
        }
        
        /// <summary>
        /// Unpacks company and record by position, exactly like the save operations.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTimesheetShiftRecord(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance = ((Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord)(inValues[1]));
            return ((IDataService)(this)).BeginDeleteTimesheetShiftRecord(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete so failures are raised; there are no values to return.
        /// </summary>
        private object[] OnEndDeleteTimesheetShiftRecord(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndDeleteTimesheetShiftRecord(result);
            // No results, matching the completion handler, which builds arguments without Results.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteTimesheetShiftRecordCompleted with only error, cancel flag and userState.
        /// </summary>
        private void OnDeleteTimesheetShiftRecordCompleted(object state)
        {
            if ((this.DeleteTimesheetShiftRecordCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTimesheetShiftRecordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delete without a userState token.
        /// </summary>
        public void DeleteTimesheetShiftRecordAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance)
        {
            this.DeleteTimesheetShiftRecordAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the delete without waiting; a handler that needs to know which record was deleted
        /// can pass it as userState, since the event carries no result.
        /// </summary>
        public void DeleteTimesheetShiftRecordAsync(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, object userState)
        {
            if ((this.onBeginDeleteTimesheetShiftRecordDelegate == null))
            {
                this.onBeginDeleteTimesheetShiftRecordDelegate = new BeginOperationDelegate(this.OnBeginDeleteTimesheetShiftRecord);
            }
            if ((this.onEndDeleteTimesheetShiftRecordDelegate == null))
            {
                this.onEndDeleteTimesheetShiftRecordDelegate = new EndOperationDelegate(this.OnEndDeleteTimesheetShiftRecord);
            }
            if ((this.onDeleteTimesheetShiftRecordCompletedDelegate == null))
            {
                this.onDeleteTimesheetShiftRecordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimesheetShiftRecordCompleted);
            }
            // companyId at 0 and the record at 1 keep this in step with
            // OnBeginDeleteTimesheetShiftRecord.
            base.InvokeAsync(this.onBeginDeleteTimesheetShiftRecordDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTimesheetShiftRecordDelegate, this.onDeleteTimesheetShiftRecordCompletedDelegate, userState);
        }
        /// <summary>
        /// Applies one status to a batch of records named by id in a single service call; the
        /// collection and status go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRangeOfTimesheetShiftRecordStatus(int companyId, System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection, Pelratia.AdvancedServices.HumanResources.TimesheetStatus status, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveRangeOfTimesheetShiftRecordStatus(companyId, timesheetShiftRecordIdCollection, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveRangeOfTimesheetShiftRecordStatus(System.IAsyncResult result)
        {
            base.Channel.EndSaveRangeOfTimesheetShiftRecordStatus(result);
        }
        
        /// <summary>
        /// Three-slot unpack: int company, id collection, status.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRangeOfTimesheetShiftRecordStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The cast must name ObservableCollection<long> exactly, the type the public method
            // accepts; an empty collection is passed on as is.
            System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            // The enum status was boxed as TimesheetStatus and unboxes only to that enum or its
            // underlying integral type.
            Pelratia.AdvancedServices.HumanResources.TimesheetStatus status = ((Pelratia.AdvancedServices.HumanResources.TimesheetStatus)(inValues[2]));
            return ((IDataService)(this)).BeginSaveRangeOfTimesheetShiftRecordStatus(companyId, timesheetShiftRecordIdCollection, status, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the batch status call; nothing is returned and any fault becomes the event's
        /// Error.
        /// </summary>
        private object[] OnEndSaveRangeOfTimesheetShiftRecordStatus(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndSaveRangeOfTimesheetShiftRecordStatus(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveRangeOfTimesheetShiftRecordStatusCompleted with the plain
        /// AsyncCompletedEventArgs, since the batch call has no reply.
        /// </summary>
        private void OnSaveRangeOfTimesheetShiftRecordStatusCompleted(object state)
        {
            if ((this.SaveRangeOfTimesheetShiftRecordStatusCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveRangeOfTimesheetShiftRecordStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void SaveRangeOfTimesheetShiftRecordStatusAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection, Pelratia.AdvancedServices.HumanResources.TimesheetStatus status)
        {
            this.SaveRangeOfTimesheetShiftRecordStatusAsync(companyId, timesheetShiftRecordIdCollection, status, null);
        }
        
        /// <summary>
        /// Starts the batch status save; the collection is held by reference until the request is
        /// sent, so changing it in the meantime can change which ids are sent.
        /// </summary>
        public void SaveRangeOfTimesheetShiftRecordStatusAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection, Pelratia.AdvancedServices.HumanResources.TimesheetStatus status, object userState)
        {
            if ((this.onBeginSaveRangeOfTimesheetShiftRecordStatusDelegate == null))
            {
                this.onBeginSaveRangeOfTimesheetShiftRecordStatusDelegate = new BeginOperationDelegate(this.OnBeginSaveRangeOfTimesheetShiftRecordStatus);
            }
            if ((this.onEndSaveRangeOfTimesheetShiftRecordStatusDelegate == null))
            {
                this.onEndSaveRangeOfTimesheetShiftRecordStatusDelegate = new EndOperationDelegate(this.OnEndSaveRangeOfTimesheetShiftRecordStatus);
            }
            if ((this.onSaveRangeOfTimesheetShiftRecordStatusCompletedDelegate == null))
            {
                this.onSaveRangeOfTimesheetShiftRecordStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRangeOfTimesheetShiftRecordStatusCompleted);
            }
            // Order companyId, id collection, status matches indexes 0, 1 and 2 in the begin
            // delegate.
            base.InvokeAsync(this.onBeginSaveRangeOfTimesheetShiftRecordStatusDelegate, new object[] {
                        companyId,
                        timesheetShiftRecordIdCollection,
                        status}, this.onEndSaveRangeOfTimesheetShiftRecordStatusDelegate, this.onSaveRangeOfTimesheetShiftRecordStatusCompletedDelegate, userState);
        }
        /// <summary>
        /// Single-day timesheet fetch for one staff member, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStaffTimesheetForDay(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStaffTimesheetForDay(companyId, staffId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStaffTimesheetForDay(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStaffTimesheetForDay(result);
        }
        
        /// <summary>
        /// Unpacks companyId, staffId and forDate by position, following the same layout as the
        /// other per-staff fetches.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStaffTimesheetForDay(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long staffId = ((long)(inValues[1]));
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            // Calls the begin method through the interface so it reaches the explicit
            // implementation and from there the channel.
            return ((IDataService)(this)).BeginFetchStaffTimesheetForDay(companyId, staffId, forDate, callback, asyncState);
        }
    }
}
