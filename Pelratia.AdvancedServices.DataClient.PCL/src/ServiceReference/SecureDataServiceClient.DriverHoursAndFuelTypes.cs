/*
 * Sends the remote service's queries for durations, event locations, driver hours, working
 * patterns and fuel types without blocking the caller, using WCF's event-based async pattern on
 * top of ClientBase. For each operation, a public XxxAsync method packs its arguments into an
 * object array and passes it to ClientBase.InvokeAsync along with three delegates. InvokeAsync
 * calls the OnBegin method, which unpacks the array by position and calls the explicit Begin
 * implementation that forwards to the channel. When the reply arrives, the OnEnd method wraps the
 * string result in an array, and the completion method raises the operation's event on the
 * synchronization context captured at the start. The delegates live in per-instance fields that
 * are created on first use and reused by later calls.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Fuel;
using Pelratia.AdvancedServices.Tracking;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Runs as the SendOrPostCallback that ClientBase posts after the end step finishes, so the
        /// event is raised on the synchronization context captured when the call began, such as a
        /// UI thread. When nobody has subscribed, the outcome, including any error, is not reported
        /// anywhere by this method.
        /// </summary>
        private void OnFetchDailyDurationItemCollectionCompleted(object state) {
            if ((this.FetchDailyDurationItemCollectionCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the posted state, so
                // this cast holds. Any other object would throw InvalidCastException.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When the end step threw, e.Error carries the exception and e.Results is null.
                // Handlers therefore need to check Error and Cancelled before reading the result.
                this.FetchDailyDurationItemCollectionCompleted(this, new FetchDailyDurationItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This convenience overload passes a null userState. Handlers then cannot use UserState to
        /// tell this call apart from other concurrent calls of the same operation.
        /// </summary>
        public void FetchDailyDurationItemCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyDurationItemCollectionAsync(companyId, userId, unitId, unitStatusType, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. The three delegates are built only while their
        /// fields are null, so repeated calls on the same client reuse them instead of allocating
        /// new ones.
        /// </summary>
        public void FetchDailyDurationItemCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyDurationItemCollectionDelegate == null)) {
                this.onBeginFetchDailyDurationItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyDurationItemCollection);
            }
            if ((this.onEndFetchDailyDurationItemCollectionDelegate == null)) {
                this.onEndFetchDailyDurationItemCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyDurationItemCollection);
            }
            if ((this.onFetchDailyDurationItemCollectionCompletedDelegate == null)) {
                this.onFetchDailyDurationItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyDurationItemCollectionCompleted);
            }
            // The array order is the contract with OnBeginFetchDailyDurationItemCollection, which
            // reads the values back by index. Values are boxed, so unitId goes in as a boxed long
            // and has to be unboxed as long, not int. userState comes back unchanged as the
            // completed event's UserState.
            base.InvokeAsync(this.onBeginFetchDailyDurationItemCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        unitStatusType,
                        fromDate,
                        toDate}, this.onEndFetchDailyDurationItemCollectionDelegate, this.onFetchDailyDurationItemCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// ISecureDataService reference, which is how OnBeginFetchEventLocationCollection calls it.
        /// EditorBrowsable Advanced hides it from default IntelliSense. It forwards straight to the
        /// channel proxy, and the IAsyncResult it returns has to be handed to
        /// EndFetchEventLocationCollection later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchEventLocationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventLocationCollection(companyId, userId, unitId, bandedField, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult returned by the matching Begin call. Following the APM pattern,
        /// it waits if the call has not finished yet, and it rethrows any fault or communication
        /// error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchEventLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEventLocationCollection(result);
        }

        /// <summary>
        /// Reverses the array built in FetchEventLocationCollectionAsync: index 0 is companyId, 1
        /// userId, 2 unitId, 3 bandedField, 4 fromDate and 5 toDate. Each cast unboxes, so a slot
        /// holding a different type, such as an int where a long is expected, throws
        /// InvalidCastException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Behaviour.BandedField bandedField = ((Pelratia.AdvancedServices.Behaviour.BandedField)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            // The cast to the interface is needed because the Begin method is implemented
            // explicitly. The callback and asyncState come from ClientBase and are passed through
            // untouched, because ClientBase uses them to run the end step and post the completion.
            return ((ISecureDataService)(this)).BeginFetchEventLocationCollection(companyId, userId, unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this once the request completes. The string reply is wrapped in a
        /// one-element array because EndOperationDelegate returns object[], and that array becomes
        /// e.Results with the reply at index 0.
        /// </summary>
        private object[] OnEndFetchEventLocationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchEventLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same shape as the other completion handlers: the posted state is unpacked
        /// and raised again as FetchEventLocationCollectionCompletedEventArgs. A null event means
        /// nothing happens and no args object is built.
        /// </summary>
        private void OnFetchEventLocationCollectionCompleted(object state) {
            if ((this.FetchEventLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventLocationCollectionCompleted(this, new FetchEventLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completed event's UserState will be null for this
        /// call.
        /// </summary>
        public void FetchEventLocationCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchEventLocationCollectionAsync(companyId, userId, unitId, bandedField, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Each operation keeps its own three delegate fields. If one operation used another's
        /// delegates, its reply would be read by the wrong End method and raised on the wrong
        /// event.
        /// </summary>
        public void FetchEventLocationCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchEventLocationCollectionDelegate == null)) {
                this.onBeginFetchEventLocationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventLocationCollection);
            }
            if ((this.onEndFetchEventLocationCollectionDelegate == null)) {
                this.onEndFetchEventLocationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventLocationCollection);
            }
            if ((this.onFetchEventLocationCollectionCompletedDelegate == null)) {
                this.onFetchEventLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventLocationCollectionCompleted);
            }
            // Six values go in, in the order companyId, userId, unitId, bandedField, fromDate,
            // toDate. fromDate and toDate are both DateTime, so reordering them here without
            // matching OnBeginFetchEventLocationCollection would not fail a cast. The range would
            // silently be sent reversed.
            base.InvokeAsync(this.onBeginFetchEventLocationCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        bandedField,
                        fromDate,
                        toDate}, this.onEndFetchEventLocationCollectionDelegate, this.onFetchEventLocationCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same parameters as the event-location call but sends a separate service
        /// operation. The IAsyncResult from the channel belongs to this operation and is meant to
        /// be passed back to EndFetchStatusDurationCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchStatusDurationCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusDurationCollection(companyId, userId, unitId, bandedField, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply as the raw string the service sent. This method does not parse it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchStatusDurationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusDurationCollection(result);
        }

        /// <summary>
        /// Worked example: FetchStatusDurationCollectionAsync(1, 2, 3L, field, d1, d2) produces
        /// inValues {1, 2, 3L, field, d1, d2}. Here index 2 unboxes to the long 3, index 3 to
        /// field, and the dates come back as fromDate d1 and toDate d2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStatusDurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Behaviour.BandedField bandedField = ((Pelratia.AdvancedServices.Behaviour.BandedField)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            // Passes the unpacked values in the interface's parameter order. The callback handed
            // in by ClientBase is what later triggers OnEndFetchStatusDurationCollection.
            return ((ISecureDataService)(this)).BeginFetchStatusDurationCollection(companyId, userId, unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// e.Results for this operation is an array of length 1 holding the string at index 0,
        /// because this method builds exactly that shape.
        /// </summary>
        private object[] OnEndFetchStatusDurationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchStatusDurationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Checks for a subscriber before casting, so with no listener the state is never touched
        /// and no args object is allocated.
        /// </summary>
        private void OnFetchStatusDurationCollectionCompleted(object state) {
            if ((this.FetchStatusDurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusDurationCollectionCompleted(this, new FetchStatusDurationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchStatusDurationCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchStatusDurationCollectionAsync(companyId, userId, unitId, bandedField, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Builds the same three lazily cached delegates as the other operations, but bound to the
        /// status-duration methods so the reply reaches FetchStatusDurationCollectionCompleted.
        /// </summary>
        public void FetchStatusDurationCollectionAsync(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchStatusDurationCollectionDelegate == null)) {
                this.onBeginFetchStatusDurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusDurationCollection);
            }
            if ((this.onEndFetchStatusDurationCollectionDelegate == null)) {
                this.onEndFetchStatusDurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusDurationCollection);
            }
            if ((this.onFetchStatusDurationCollectionCompletedDelegate == null)) {
                this.onFetchStatusDurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusDurationCollectionCompleted);
            }
            // The index order has to match OnBeginFetchStatusDurationCollection exactly. Both date
            // slots are DateTime, so a swap would compile and run without error but query the
            // wrong range.
            base.InvokeAsync(this.onBeginFetchStatusDurationCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        bandedField,
                        fromDate,
                        toDate}, this.onEndFetchStatusDurationCollectionDelegate, this.onFetchStatusDurationCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a collection of driver ids and a single start date instead of one id and a range.
        /// The collection reference is given to the channel as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDriverHoursForPeriod(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, System.AsyncCallback callback, object asyncState) {
            // The channel serializes driverIds as part of the outgoing request. Nothing here
            // copies or checks it.
            return base.Channel.BeginFetchDriverHoursForPeriod(companyId, userId, driverIds, beginsOnDate, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDriverHoursForPeriod(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverHoursForPeriod(result);
        }

        /// <summary>
        /// This operation uses only four slots: companyId, userId, driverIds and beginsOnDate.
        /// driverIds is a reference type, so the cast accepts null, and a null or empty collection
        /// reaches the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverHoursForPeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<long> driverIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            System.DateTime beginsOnDate = ((System.DateTime)(inValues[3]));
            // Hands the collection object itself to the Begin call, not a copy.
            return ((ISecureDataService)(this)).BeginFetchDriverHoursForPeriod(companyId, userId, driverIds, beginsOnDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply so ClientBase can pass it on as e.Results[0].
        /// </summary>
        private object[] OnEndFetchDriverHoursForPeriod(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverHoursForPeriod(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDriverHoursForPeriodCompleted only when a handler is attached. If the end
        /// step failed, the args carry the error instead of a result.
        /// </summary>
        private void OnFetchDriverHoursForPeriodCompleted(object state) {
            if ((this.FetchDriverHoursForPeriodCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverHoursForPeriodCompleted(this, new FetchDriverHoursForPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchDriverHoursForPeriodAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate) {
            this.FetchDriverHoursForPeriodAsync(companyId, userId, driverIds, beginsOnDate, null);
        }
        
        /// <summary>
        /// The delegate fields for this operation are filled on the first call and reused after
        /// that. Only the array contents and userState change between calls.
        /// </summary>
        public void FetchDriverHoursForPeriodAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> driverIds, System.DateTime beginsOnDate, object userState) {
            if ((this.onBeginFetchDriverHoursForPeriodDelegate == null)) {
                this.onBeginFetchDriverHoursForPeriodDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverHoursForPeriod);
            }
            if ((this.onEndFetchDriverHoursForPeriodDelegate == null)) {
                this.onEndFetchDriverHoursForPeriodDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverHoursForPeriod);
            }
            if ((this.onFetchDriverHoursForPeriodCompletedDelegate == null)) {
                this.onFetchDriverHoursForPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverHoursForPeriodCompleted);
            }
            // driverIds is stored in the array by reference, so the begin step reads the caller's
            // own ObservableCollection object rather than a snapshot.
            base.InvokeAsync(this.onBeginFetchDriverHoursForPeriodDelegate, new object[] {
                        companyId,
                        userId,
                        driverIds,
                        beginsOnDate}, this.onEndFetchDriverHoursForPeriodDelegate, this.onFetchDriverHoursForPeriodCompletedDelegate, userState);
        }

        /// <summary>
        /// Queries one driver over a date range, with five arguments plus the callback and state
        /// that ClientBase supplies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDriverWorkingPattern(int companyId, int userId, long driverId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverWorkingPattern(companyId, userId, driverId, fromDate, toDate, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BeginFetchDriverWorkingPattern. It returns the string
        /// reply or rethrows the call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDriverWorkingPattern(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverWorkingPattern(result);
        }

        /// <summary>
        /// The slots are companyId, userId, driverId (a boxed long), fromDate and toDate. There is
        /// no bandedField slot here, so the dates sit at indexes 3 and 4 instead of 4 and 5 as in
        /// the event-location calls.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverWorkingPattern(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDriverWorkingPattern(companyId, userId, driverId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the one-element result array that ends up as e.Results.
        /// </summary>
        private object[] OnEndFetchDriverWorkingPattern(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverWorkingPattern(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unpacks the posted state into FetchDriverWorkingPatternCompletedEventArgs, carrying over
        /// cancellation and userState along with the result or error.
        /// </summary>
        private void OnFetchDriverWorkingPatternCompleted(object state) {
            if ((this.FetchDriverWorkingPatternCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverWorkingPatternCompleted(this, new FetchDriverWorkingPatternCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchDriverWorkingPatternAsync(int companyId, int userId, long driverId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDriverWorkingPatternAsync(companyId, userId, driverId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Creates this operation's three delegates on first use only, each bound to the
        /// working-pattern methods.
        /// </summary>
        public void FetchDriverWorkingPatternAsync(int companyId, int userId, long driverId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDriverWorkingPatternDelegate == null)) {
                this.onBeginFetchDriverWorkingPatternDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverWorkingPattern);
            }
            if ((this.onEndFetchDriverWorkingPatternDelegate == null)) {
                this.onEndFetchDriverWorkingPatternDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverWorkingPattern);
            }
            if ((this.onFetchDriverWorkingPatternCompletedDelegate == null)) {
                this.onFetchDriverWorkingPatternCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverWorkingPatternCompleted);
            }
            // These five values must stay in the order OnBeginFetchDriverWorkingPattern reads
            // them. driverId keeps the long type from the parameter, so unboxing it as long
            // succeeds.
            base.InvokeAsync(this.onBeginFetchDriverWorkingPatternDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        fromDate,
                        toDate}, this.onEndFetchDriverWorkingPatternDelegate, this.onFetchDriverWorkingPatternCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes one date rather than a range, for a single driver.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDriverDailyEventDuration(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyEventDuration(companyId, userId, driverId, forDate, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply string for the matching Begin call and rethrows any error the call
        /// produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDriverDailyEventDuration(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyEventDuration(result);
        }

        /// <summary>
        /// Four slots: companyId, userId, driverId and forDate. A boxed int in slot 2 would fail
        /// the long unbox, but the public overload's long parameter prevents that.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverDailyEventDuration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime forDate = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDriverDailyEventDuration(companyId, userId, driverId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchDriverDailyEventDuration(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverDailyEventDuration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the daily event duration call. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnFetchDriverDailyEventDurationCompleted(object state) {
            if ((this.FetchDriverDailyEventDurationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyEventDurationCompleted(this, new FetchDriverDailyEventDurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchDriverDailyEventDurationAsync(int companyId, int userId, long driverId, System.DateTime forDate) {
            this.FetchDriverDailyEventDurationAsync(companyId, userId, driverId, forDate, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, bound to the
        /// daily-event-duration methods.
        /// </summary>
        public void FetchDriverDailyEventDurationAsync(int companyId, int userId, long driverId, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchDriverDailyEventDurationDelegate == null)) {
                this.onBeginFetchDriverDailyEventDurationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverDailyEventDuration);
            }
            if ((this.onEndFetchDriverDailyEventDurationDelegate == null)) {
                this.onEndFetchDriverDailyEventDurationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverDailyEventDuration);
            }
            if ((this.onFetchDriverDailyEventDurationCompletedDelegate == null)) {
                this.onFetchDriverDailyEventDurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyEventDurationCompleted);
            }
            // Packs the arguments in the order OnBeginFetchDriverDailyEventDuration reads them
            // back.
            base.InvokeAsync(this.onBeginFetchDriverDailyEventDurationDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        forDate}, this.onEndFetchDriverDailyEventDurationDelegate, this.onFetchDriverDailyEventDurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same parameter list as the daily event duration call but goes to a different
        /// service operation. Sharing a signature does not make the two interchangeable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDriverHoursDetailCollection(int companyId, int userId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverHoursDetailCollection(companyId, userId, driverId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the hours-detail call and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverHoursDetailCollection(result);
        }
        
        /// <summary>
        /// Reads companyId, userId, driverId and forDate from indexes 0 to 3, matching the array
        /// built in FetchDriverHoursDetailCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverHoursDetailCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            System.DateTime forDate = ((System.DateTime)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchDriverHoursDetailCollection(companyId, userId, driverId, forDate, callback, asyncState);
        }
        
        /// <summary>
        /// The single returned string becomes e.Results[0] for
        /// FetchDriverHoursDetailCollectionCompleted.
        /// </summary>
        private object[] OnEndFetchDriverHoursDetailCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverHoursDetailCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState from ClientBase's args into the
        /// hours-detail args.
        /// </summary>
        private void OnFetchDriverHoursDetailCollectionCompleted(object state) {
            if ((this.FetchDriverHoursDetailCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverHoursDetailCollectionCompleted(this, new FetchDriverHoursDetailCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchDriverHoursDetailCollectionAsync(int companyId, int userId, long driverId, System.DateTime forDate) {
            this.FetchDriverHoursDetailCollectionAsync(companyId, userId, driverId, forDate, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call, so the per-call cost is the boxed
        /// argument array and ClientBase's own bookkeeping.
        /// </summary>
        public void FetchDriverHoursDetailCollectionAsync(int companyId, int userId, long driverId, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchDriverHoursDetailCollectionDelegate == null)) {
                this.onBeginFetchDriverHoursDetailCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverHoursDetailCollection);
            }
            if ((this.onEndFetchDriverHoursDetailCollectionDelegate == null)) {
                this.onEndFetchDriverHoursDetailCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverHoursDetailCollection);
            }
            if ((this.onFetchDriverHoursDetailCollectionCompletedDelegate == null)) {
                this.onFetchDriverHoursDetailCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverHoursDetailCollectionCompleted);
            }
            // Four values in the same order the begin step unpacks them.
            base.InvokeAsync(this.onBeginFetchDriverHoursDetailCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        forDate}, this.onEndFetchDriverHoursDetailCollectionDelegate, this.onFetchDriverHoursDetailCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only the company id, apart from the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchFuelTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy, which issues the request.
            return base.Channel.BeginFetchFuelTypeCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchFuelTypeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelTypeCollection(result);
        }

        /// <summary>
        /// A one-slot array, so inValues[0] has to be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFuelTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchFuelTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fuel type list reply, still a string, as the only element of the results.
        /// </summary>
        private object[] OnEndFetchFuelTypeCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchFuelTypeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchFuelTypeCollectionCompleted on the captured context when a handler is
        /// attached.
        /// </summary>
        private void OnFetchFuelTypeCollectionCompleted(object state) {
            if ((this.FetchFuelTypeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelTypeCollectionCompleted(this, new FetchFuelTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchFuelTypeCollectionAsync(int companyId) {
            this.FetchFuelTypeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds and caches this operation's three delegates on first use.
        /// </summary>
        public void FetchFuelTypeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchFuelTypeCollectionDelegate == null)) {
                this.onBeginFetchFuelTypeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFuelTypeCollection);
            }
            if ((this.onEndFetchFuelTypeCollectionDelegate == null)) {
                this.onEndFetchFuelTypeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFuelTypeCollection);
            }
            if ((this.onFetchFuelTypeCollectionCompletedDelegate == null)) {
                this.onFetchFuelTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelTypeCollectionCompleted);
            }
            // The array holds one element, companyId, which is what OnBeginFetchFuelTypeCollection
            // expects.
            base.InvokeAsync(this.onBeginFetchFuelTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFuelTypeCollectionDelegate, this.onFetchFuelTypeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches a single fuel type by a long id within a company.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchFuelType(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelType(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for that one fuel type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchFuelType(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelType(result);
        }

        /// <summary>
        /// Example: FetchFuelTypeAsync(5, 12) builds {5, 12L}, because the public overload's long
        /// parameter widens the int literal before boxing. The values are read back here as
        /// companyId 5 and id 12.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchFuelType(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply at index 0.
        /// </summary>
        private object[] OnEndFetchFuelType(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchFuelType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchFuelTypeCompleted with the result or error when a subscriber exists.
        /// </summary>
        private void OnFetchFuelTypeCompleted(object state) {
            if ((this.FetchFuelTypeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelTypeCompleted(this, new FetchFuelTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchFuelTypeAsync(int companyId, long id) {
            this.FetchFuelTypeAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Lazily creates the fetch-fuel-type delegates, which are kept separate from the
        /// collection call's delegates.
        /// </summary>
        public void FetchFuelTypeAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchFuelTypeDelegate == null)) {
                this.onBeginFetchFuelTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFuelType);
            }
            if ((this.onEndFetchFuelTypeDelegate == null)) {
                this.onEndFetchFuelTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFuelType);
            }
            if ((this.onFetchFuelTypeCompletedDelegate == null)) {
                this.onFetchFuelTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelTypeCompleted);
            }
            // Two values, companyId then id, in the order the begin step unboxes them.
            base.InvokeAsync(this.onBeginFetchFuelTypeDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchFuelTypeDelegate, this.onFetchFuelTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a FuelType object together with the company id. The instance reference goes to the
        /// channel, which serializes it into the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveFuelType(int companyId, Pelratia.AdvancedServices.Fuel.FuelType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFuelType(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service sends back after the save call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveFuelType(System.IAsyncResult result) {
            return base.Channel.EndSaveFuelType(result);
        }

        /// <summary>
        /// Unpacks companyId from slot 0 and the FuelType instance from slot 1. A null instance
        /// passes the reference cast and reaches the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFuelType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Fuel.FuelType instance = ((Pelratia.AdvancedServices.Fuel.FuelType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveFuelType(companyId, instance, callback, asyncState);
        }
    }
}
