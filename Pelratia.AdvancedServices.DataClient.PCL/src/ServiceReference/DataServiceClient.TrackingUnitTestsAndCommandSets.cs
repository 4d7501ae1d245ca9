/*
 * Calls remote data-service operations for tracking units, unit tests, production runs and unit
 * command sets, using the event-based asynchronous pattern built on WCF's ClientBase. An operation
 * is wired in three layers. First, explicit IDataService Begin/End members forward to the channel.
 * Second, private OnBegin/OnEnd adapters unpack an object[] of arguments and pack results into an
 * object[]. Third, a public XxxAsync method hands those adapters and an OnXxxCompleted callback to
 * ClientBase.InvokeAsync. InvokeAsync runs the begin adapter, calls the end adapter when the call
 * finishes, and posts the completed callback with an InvokeAsyncCompletedEventArgs, which the
 * callback turns into the public XxxCompleted event. The delegate fields for an operation are
 * created on its first XxxAsync call and reused after that.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>,
        IDataService {
        
        /// <summary>
        /// Passes a null userState, so the completion event's UserState is null and cannot tell
        /// overlapping calls apart.
        /// </summary>
        public void FetchTrackingUnitByAllocationAsync(string allocatedToRegistration, int allocatedToCompanyId) {
            this.FetchTrackingUnitByAllocationAsync(allocatedToRegistration, allocatedToCompanyId, null);
        }
        
        /// <summary>
        /// userState is not sent to the service. InvokeAsync carries it through and hands it back
        /// in the completion event's UserState, so a caller can match each result to its request.
        /// </summary>
        public void FetchTrackingUnitByAllocationAsync(string allocatedToRegistration, int allocatedToCompanyId, object userState) {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse the same instances. The begin and end delegates point at private adapters, and
            // the SendOrPostCallback points at the method that raises the completion event.
            if ((this.onBeginFetchTrackingUnitByAllocationDelegate == null)) {
                this.onBeginFetchTrackingUnitByAllocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitByAllocation);
            }
            if ((this.onEndFetchTrackingUnitByAllocationDelegate == null)) {
                this.onEndFetchTrackingUnitByAllocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnitByAllocation);
            }
            if ((this.onFetchTrackingUnitByAllocationCompletedDelegate == null)) {
                this.onFetchTrackingUnitByAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitByAllocationCompleted);
            }
            // Arguments are packed in parameter order: the registration string at index 0 and the
            // company id, boxed as an int, at index 1. InvokeAsync captures the caller's
            // synchronization context at this point, so the completion callback later runs on that
            // context, for example a UI thread.
            base.InvokeAsync(this.onBeginFetchTrackingUnitByAllocationDelegate, new object[] {
                        allocatedToRegistration,
                        allocatedToCompanyId}, this.onEndFetchTrackingUnitByAllocationDelegate, this.onFetchTrackingUnitByAllocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit implementation, reachable only through an IDataService reference,
        /// and it forwards straight to the channel proxy. EditorBrowsable(Advanced) hides it from
        /// the default member list, so callers see the XxxAsync methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTrackingUnit(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTrackingUnit(trackingUnit, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is returned, but a fault or communication error from the remote call surfaces as
        /// an exception thrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTrackingUnit(System.IAsyncResult result) {
            base.Channel.EndDeleteTrackingUnit(result);
        }
        
        /// <summary>
        /// This is the begin adapter that InvokeAsync calls with the array built by
        /// DeleteTrackingUnitAsync. The call goes through an IDataService cast because the Begin
        /// member is an explicit implementation and cannot be reached on this class directly.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // An element of another type makes this cast throw InvalidCastException. A null
            // element passes the cast and is sent on as a null Unit.
            Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit = ((Pelratia.AdvancedServices.TrackerConfiguration.Unit)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTrackingUnit(trackingUnit, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns null because the operation has no result. ClientBase
        /// catches an exception thrown by the End call and reports it as the event's Error instead
        /// of throwing it to the caller.
        /// </summary>
        private object[] OnEndDeleteTrackingUnit(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTrackingUnit(result);
            return null;
        }
        
        /// <summary>
        /// Runs on the captured synchronization context with the InvokeAsyncCompletedEventArgs that
        /// InvokeAsync built. With no subscribers the outcome is dropped, including any error.
        /// </summary>
        private void OnDeleteTrackingUnitCompleted(object state) {
            if ((this.DeleteTrackingUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough because delete yields no value, so
                // e.Results is not read.
                this.DeleteTrackingUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void DeleteTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit) {
            this.DeleteTrackingUnitAsync(trackingUnit, null);
        }
        
        public void DeleteTrackingUnitAsync(Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, object userState) {
            // The delegates are created once, as for the other operations, and wire the delete
            // adapters into InvokeAsync.
            if ((this.onBeginDeleteTrackingUnitDelegate == null)) {
                this.onBeginDeleteTrackingUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTrackingUnit);
            }
            if ((this.onEndDeleteTrackingUnitDelegate == null)) {
                this.onEndDeleteTrackingUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTrackingUnit);
            }
            if ((this.onDeleteTrackingUnitCompletedDelegate == null)) {
                this.onDeleteTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrackingUnitCompleted);
            }
            // A one-element array with the Unit at index 0, which is the index
            // OnBeginDeleteTrackingUnit reads.
            base.InvokeAsync(this.onBeginDeleteTrackingUnitDelegate, new object[] {
                        trackingUnit}, this.onEndDeleteTrackingUnitDelegate, this.onDeleteTrackingUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the callback and the state. The data comes back as a string from the matching
        /// End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnitTypes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitTypes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnitTypes(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitTypes(result);
        }
        
        /// <summary>
        /// inValues is null because FetchTrackingUnitTypesAsync passes null, and this adapter never
        /// reads it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingUnitTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchTrackingUnitTypes(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array. That array becomes e.Results and is passed as a
        /// whole to FetchTrackingUnitTypesCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchTrackingUnitTypes(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnitTypes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips the work when no handler is attached. Otherwise it passes Results, Error,
        /// Cancelled and UserState on into the typed event args.
        /// </summary>
        private void OnFetchTrackingUnitTypesCompleted(object state) {
            if ((this.FetchTrackingUnitTypesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When the End call threw, no result array was produced and e.Results stays null,
                // while e.Error holds the exception.
                this.FetchTrackingUnitTypesCompleted(this, new FetchTrackingUnitTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the one-argument overload.
        /// </summary>
        public void FetchTrackingUnitTypesAsync() {
            this.FetchTrackingUnitTypesAsync(null);
        }
        
        public void FetchTrackingUnitTypesAsync(object userState) {
            if ((this.onBeginFetchTrackingUnitTypesDelegate == null)) {
                this.onBeginFetchTrackingUnitTypesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitTypes);
            }
            if ((this.onEndFetchTrackingUnitTypesDelegate == null)) {
                this.onEndFetchTrackingUnitTypesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnitTypes);
            }
            if ((this.onFetchTrackingUnitTypesCompletedDelegate == null)) {
                this.onFetchTrackingUnitTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTypesCompleted);
            }
            // null goes in as the argument array because the operation takes no inputs.
            base.InvokeAsync(this.onBeginFetchTrackingUnitTypesDelegate, null, this.onEndFetchTrackingUnitTypesDelegate, this.onFetchTrackingUnitTypesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with no arguments apart from the callback and the state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnitTesters(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitTesters(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnitTesters(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitTesters(result);
        }
        
        /// <summary>
        /// Ignores inValues, which FetchTrackingUnitTestersAsync always passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingUnitTesters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchTrackingUnitTesters(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the returned string as element 0 of the array that reaches the completed event.
        /// </summary>
        private object[] OnEndFetchTrackingUnitTesters(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnitTesters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchTrackingUnitTestersCompletedEventArgs from the posted state. Without a
        /// subscriber the result is discarded.
        /// </summary>
        private void OnFetchTrackingUnitTestersCompleted(object state) {
            if ((this.FetchTrackingUnitTestersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitTestersCompleted(this, new FetchTrackingUnitTestersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the one-argument overload.
        /// </summary>
        public void FetchTrackingUnitTestersAsync() {
            this.FetchTrackingUnitTestersAsync(null);
        }
        
        public void FetchTrackingUnitTestersAsync(object userState) {
            if ((this.onBeginFetchTrackingUnitTestersDelegate == null)) {
                this.onBeginFetchTrackingUnitTestersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitTesters);
            }
            if ((this.onEndFetchTrackingUnitTestersDelegate == null)) {
                this.onEndFetchTrackingUnitTestersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnitTesters);
            }
            if ((this.onFetchTrackingUnitTestersCompletedDelegate == null)) {
                this.onFetchTrackingUnitTestersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTestersCompleted);
            }
            // No argument array is built because the operation has no parameters.
            base.InvokeAsync(this.onBeginFetchTrackingUnitTestersDelegate, null, this.onEndFetchTrackingUnitTestersDelegate, this.onFetchTrackingUnitTestersCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards straight to the channel. The matching End call yields a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrackingUnitTestDefinitions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrackingUnitTestDefinitions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrackingUnitTestDefinitions(System.IAsyncResult result) {
            return base.Channel.EndFetchTrackingUnitTestDefinitions(result);
        }
        
        /// <summary>
        /// inValues is unused here, because FetchTrackingUnitTestDefinitionsAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrackingUnitTestDefinitions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchTrackingUnitTestDefinitions(callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes the single element of e.Results.
        /// </summary>
        private object[] OnEndFetchTrackingUnitTestDefinitions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrackingUnitTestDefinitions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the synchronization context captured when
        /// FetchTrackingUnitTestDefinitionsAsync was called.
        /// </summary>
        private void OnFetchTrackingUnitTestDefinitionsCompleted(object state) {
            if ((this.FetchTrackingUnitTestDefinitionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitTestDefinitionsCompleted(this, new FetchTrackingUnitTestDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the one-argument overload.
        /// </summary>
        public void FetchTrackingUnitTestDefinitionsAsync() {
            this.FetchTrackingUnitTestDefinitionsAsync(null);
        }
        
        public void FetchTrackingUnitTestDefinitionsAsync(object userState) {
            if ((this.onBeginFetchTrackingUnitTestDefinitionsDelegate == null)) {
                this.onBeginFetchTrackingUnitTestDefinitionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrackingUnitTestDefinitions);
            }
            if ((this.onEndFetchTrackingUnitTestDefinitionsDelegate == null)) {
                this.onEndFetchTrackingUnitTestDefinitionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrackingUnitTestDefinitions);
            }
            if ((this.onFetchTrackingUnitTestDefinitionsCompletedDelegate == null)) {
                this.onFetchTrackingUnitTestDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTestDefinitionsCompleted);
            }
            // null is the argument array because nothing is sent besides the call itself.
            base.InvokeAsync(this.onBeginFetchTrackingUnitTestDefinitionsDelegate, null, this.onEndFetchTrackingUnitTestDefinitionsDelegate, this.onFetchTrackingUnitTestDefinitionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends one UnitTestResult and gets a string back from EndSaveTest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTest(Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTest(unitTestResult, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTest(System.IAsyncResult result) {
            return base.Channel.EndSaveTest(result);
        }
        
        /// <summary>
        /// Reads the UnitTestResult from index 0, where SaveTestAsync put it. A null element is
        /// passed on as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult = ((Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTest(unitTestResult, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by EndSaveTest as e.Results[0]. An exception from EndSaveTest
        /// leaves no array, and ClientBase reports the exception as Error.
        /// </summary>
        private object[] OnEndSaveTest(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveTest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into SaveTestCompletedEventArgs for the
        /// SaveTestCompleted event.
        /// </summary>
        private void OnSaveTestCompleted(object state) {
            if ((this.SaveTestCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTestCompleted(this, new SaveTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void SaveTestAsync(Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult) {
            this.SaveTestAsync(unitTestResult, null);
        }
        
        public void SaveTestAsync(Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, object userState) {
            if ((this.onBeginSaveTestDelegate == null)) {
                this.onBeginSaveTestDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTest);
            }
            if ((this.onEndSaveTestDelegate == null)) {
                this.onEndSaveTestDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTest);
            }
            if ((this.onSaveTestCompletedDelegate == null)) {
                this.onSaveTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTestCompleted);
            }
            // A one-element array with the UnitTestResult at index 0, matching OnBeginSaveTest.
            base.InvokeAsync(this.onBeginSaveTestDelegate, new object[] {
                        unitTestResult}, this.onEndSaveTestDelegate, this.onSaveTestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no inputs. The matching End call yields a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchProductionRuns(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchProductionRuns(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchProductionRuns(System.IAsyncResult result) {
            return base.Channel.EndFetchProductionRuns(result);
        }
        
        /// <summary>
        /// inValues is null here, because FetchProductionRunsAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchProductionRuns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchProductionRuns(callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes element 0 of the array that reaches
        /// FetchProductionRunsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchProductionRuns(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchProductionRuns(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when FetchProductionRunsCompleted has no subscribers.
        /// </summary>
        private void OnFetchProductionRunsCompleted(object state) {
            if ((this.FetchProductionRunsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchProductionRunsCompleted(this, new FetchProductionRunsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the one-argument overload.
        /// </summary>
        public void FetchProductionRunsAsync() {
            this.FetchProductionRunsAsync(null);
        }
        
        public void FetchProductionRunsAsync(object userState) {
            if ((this.onBeginFetchProductionRunsDelegate == null)) {
                this.onBeginFetchProductionRunsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchProductionRuns);
            }
            if ((this.onEndFetchProductionRunsDelegate == null)) {
                this.onEndFetchProductionRunsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchProductionRuns);
            }
            if ((this.onFetchProductionRunsCompletedDelegate == null)) {
                this.onFetchProductionRunsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductionRunsCompleted);
            }
            // No argument array is needed for this parameterless operation.
            base.InvokeAsync(this.onBeginFetchProductionRunsDelegate, null, this.onEndFetchProductionRunsDelegate, this.onFetchProductionRunsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the unit id as a long and gets a string back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitTestsForUnit(long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitTestsForUnit(unitId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitTestsForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitTestsForUnit(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitTestsForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must match the type exactly, so an int in this slot would throw
            // InvalidCastException even though int widens to long. FetchUnitTestsForUnitAsync
            // takes a long parameter, so it boxes a long here.
            long unitId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUnitTestsForUnit(unitId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string in a one-element result array.
        /// </summary>
        private object[] OnEndFetchUnitTestsForUnit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitTestsForUnit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchUnitTestsForUnitCompletedEventArgs from the Results, Error, Cancelled and
        /// UserState that InvokeAsync collected.
        /// </summary>
        private void OnFetchUnitTestsForUnitCompleted(object state) {
            if ((this.FetchUnitTestsForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitTestsForUnitCompleted(this, new FetchUnitTestsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void FetchUnitTestsForUnitAsync(long unitId) {
            this.FetchUnitTestsForUnitAsync(unitId, null);
        }
        
        public void FetchUnitTestsForUnitAsync(long unitId, object userState) {
            if ((this.onBeginFetchUnitTestsForUnitDelegate == null)) {
                this.onBeginFetchUnitTestsForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitTestsForUnit);
            }
            if ((this.onEndFetchUnitTestsForUnitDelegate == null)) {
                this.onEndFetchUnitTestsForUnitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitTestsForUnit);
            }
            if ((this.onFetchUnitTestsForUnitCompletedDelegate == null)) {
                this.onFetchUnitTestsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitTestsForUnitCompleted);
            }
            // unitId is boxed as a long at index 0, the type and index
            // OnBeginFetchUnitTestsForUnit unboxes.
            base.InvokeAsync(this.onBeginFetchUnitTestsForUnitDelegate, new object[] {
                        unitId}, this.onEndFetchUnitTestsForUnitDelegate, this.onFetchUnitTestsForUnitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a status, a creation-date bound and a company id, and gets a string back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitCommandSetCollection(int status, System.DateTime createdAfterDate, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitCommandSetCollection(status, createdAfterDate, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitCommandSetCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitCommandSetCollection(result);
        }
        
        /// <summary>
        /// The indexes must match the array built in FetchUnitCommandSetCollectionAsync. For
        /// example, FetchUnitCommandSetCollectionAsync(1, d, 42) builds {1, d, 42}, and this
        /// adapter reads status 1, date d and companyId 42. status and companyId are both int, so
        /// swapping them in either place would still compile and would quietly send the wrong
        /// values.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitCommandSetCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int status = ((int)(inValues[0]));
            // DateTime is a struct, so it travels boxed in the array and is unboxed here. A
            // missing element would throw instead of defaulting.
            System.DateTime createdAfterDate = ((System.DateTime)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchUnitCommandSetCollection(status, createdAfterDate, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes e.Results[0] for
        /// FetchUnitCommandSetCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchUnitCommandSetCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitCommandSetCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnitCommandSetCollectionCompleted on the captured context, or drops the
        /// result when no handler is attached.
        /// </summary>
        private void OnFetchUnitCommandSetCollectionCompleted(object state) {
            if ((this.FetchUnitCommandSetCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitCommandSetCollectionCompleted(this, new FetchUnitCommandSetCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the four-argument overload.
        /// </summary>
        public void FetchUnitCommandSetCollectionAsync(int status, System.DateTime createdAfterDate, int companyId) {
            this.FetchUnitCommandSetCollectionAsync(status, createdAfterDate, companyId, null);
        }
        
        public void FetchUnitCommandSetCollectionAsync(int status, System.DateTime createdAfterDate, int companyId, object userState) {
            if ((this.onBeginFetchUnitCommandSetCollectionDelegate == null)) {
                this.onBeginFetchUnitCommandSetCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitCommandSetCollection);
            }
            if ((this.onEndFetchUnitCommandSetCollectionDelegate == null)) {
                this.onEndFetchUnitCommandSetCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitCommandSetCollection);
            }
            if ((this.onFetchUnitCommandSetCollectionCompletedDelegate == null)) {
                this.onFetchUnitCommandSetCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandSetCollectionCompleted);
            }
            // Order is status, createdAfterDate, companyId, which matches indexes 0, 1 and 2 in
            // OnBeginFetchUnitCommandSetCollection.
            base.InvokeAsync(this.onBeginFetchUnitCommandSetCollectionDelegate, new object[] {
                        status,
                        createdAfterDate,
                        companyId}, this.onEndFetchUnitCommandSetCollectionDelegate, this.onFetchUnitCommandSetCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends an imei as a long and a status as an int, and gets a string back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUnitCommandSetCollectionForImei(long imei, int status, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitCommandSetCollectionForImei(imei, status, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
            return base.Channel.EndFetchUnitCommandSetCollectionForImei(result);
        }
        
        private System.IAsyncResult OnBeginFetchUnitCommandSetCollectionForImei(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a boxed long and index 1 a boxed int.
            // FetchUnitCommandSetCollectionForImeiAsync's parameter types box exactly those types,
            // so the unboxing casts succeed.
            long imei = ((long)(inValues[0]));
            int status = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchUnitCommandSetCollectionForImei(imei, status, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result into the single-element array read by the completed-event args.
        /// </summary>
        private object[] OnEndFetchUnitCommandSetCollectionForImei(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitCommandSetCollectionForImei(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchUnitCommandSetCollectionForImeiCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchUnitCommandSetCollectionForImeiCompleted(object state) {
            if ((this.FetchUnitCommandSetCollectionForImeiCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitCommandSetCollectionForImeiCompleted(this, new FetchUnitCommandSetCollectionForImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the three-argument overload.
        /// </summary>
        public void FetchUnitCommandSetCollectionForImeiAsync(long imei, int status) {
            this.FetchUnitCommandSetCollectionForImeiAsync(imei, status, null);
        }
        
        public void FetchUnitCommandSetCollectionForImeiAsync(long imei, int status, object userState) {
            if ((this.onBeginFetchUnitCommandSetCollectionForImeiDelegate == null)) {
                this.onBeginFetchUnitCommandSetCollectionForImeiDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitCommandSetCollectionForImei);
            }
            if ((this.onEndFetchUnitCommandSetCollectionForImeiDelegate == null)) {
                this.onEndFetchUnitCommandSetCollectionForImeiDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitCommandSetCollectionForImei);
            }
            if ((this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate == null)) {
                this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandSetCollectionForImeiCompleted);
            }
            // imei goes at index 0 and status at index 1, matching the begin adapter.
            base.InvokeAsync(this.onBeginFetchUnitCommandSetCollectionForImeiDelegate, new object[] {
                        imei,
                        status}, this.onEndFetchUnitCommandSetCollectionForImeiDelegate, this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a command-set id. The End call returns nothing, so success shows only as a missing
        /// Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginUnitCommandSetCancel(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnitCommandSetCancel(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndUnitCommandSetCancel(System.IAsyncResult result) {
            base.Channel.EndUnitCommandSetCancel(result);
        }
        
        /// <summary>
        /// Unboxes the id from index 0 as a long, the type it was boxed with.
        /// </summary>
        private System.IAsyncResult OnBeginUnitCommandSetCancel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginUnitCommandSetCancel(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no result. Any exception from the End call is reported as
        /// the event's Error.
        /// </summary>
        private object[] OnEndUnitCommandSetCancel(System.IAsyncResult result) {
            ((IDataService)(this)).EndUnitCommandSetCancel(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the cancel operation yields no value.
        /// </summary>
        private void OnUnitCommandSetCancelCompleted(object state) {
            if ((this.UnitCommandSetCancelCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnitCommandSetCancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void UnitCommandSetCancelAsync(long id) {
            this.UnitCommandSetCancelAsync(id, null);
        }
    }
}
