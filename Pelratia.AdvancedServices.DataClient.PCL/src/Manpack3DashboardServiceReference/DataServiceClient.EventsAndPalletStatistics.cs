#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.Manpack3DashboardServiceReference {
    using System.ServiceModel;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Completion events for report-style fetch operations; each declares its own event args
        /// type, and a handler receives the client as sender plus that args object.
        /// </summary>
        public event System.EventHandler<FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompletedEventArgs> FetchJobTypeRevenueCollectionByJobTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchJobTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs> FetchJobTypeRevenueCollectionByAccountDateRangeDepotCompleted;

        public event System.EventHandler<FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompletedEventArgs> FetchWorkTypeRevenueCollectionByWorkTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs> FetchWorkTypeRevenueCollectionByAccountDateRangeDepotCompleted;

        public event System.EventHandler<FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompletedEventArgs> FetchDeliveryTypeRevenueCollectionByDelTypeDateRangeDepotCompleted;

        public event System.EventHandler<FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompletedEventArgs> FetchDeliveryTypeRevenueCollectionByAccountDateRangeDepotCompleted;

        public event System.EventHandler<FetchJobDepotRevenueCollectionByDepotDateRangeCompletedEventArgs> FetchJobDepotRevenueCollectionByDepotDateRangeCompleted;

        public event System.EventHandler<FetchJobDepotRevenueCollectionByAccountDateRangeCompletedEventArgs> FetchJobDepotRevenueCollectionByAccountDateRangeCompleted;

        public event System.EventHandler<FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompletedEventArgs> FetchDeliveryAreaRevenueCollectionByAreaDateRangeDepotCompleted;

        public event System.EventHandler<FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompletedEventArgs> FetchDeliveryAreaRevenueCollectionByAccountDateRangeDepotCompleted;

        public event System.EventHandler<FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompletedEventArgs> FetchCollectionAreaRevenueCollectionByAreaDateRangeDepotCompleted;

        public event System.EventHandler<FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompletedEventArgs> FetchCollectionAreaRevenueCollectionByAccountDateRangeDepotCompleted;

        /// <summary>
        /// Unlike most of its neighbours, this event and the ones below it carry no date-range or
        /// depot wording in the name, but they are declared the same way.
        /// </summary>
        public event System.EventHandler<FetchJobNotConformedCollectionByConformanceDateRangeDepotCompletedEventArgs> FetchJobNotConformedCollectionByConformanceDateRangeDepotCompleted;

        public event System.EventHandler<FetchJobDetailsCollectionByJobNumberDepotCompletedEventArgs> FetchJobDetailsCollectionByJobNumberDepotCompleted;

        public event System.EventHandler<FetchDeliveryStageDetailsCompletedEventArgs> FetchDeliveryStageDetailsCompleted;

        public event System.EventHandler<FetchPodReturnCollectionCompletedEventArgs> FetchPodReturnCollectionCompleted;

        public event System.EventHandler<FetchEmptyMilageCollectionCompletedEventArgs> FetchEmptyMilageCollectionCompleted;

        public event System.EventHandler<FetchLoadFillCollectionCompletedEventArgs> FetchLoadFillCollectionCompleted;

        public event System.EventHandler<FetchTurnAroundTimeCollectionCompletedEventArgs> FetchTurnAroundTimeCollectionCompleted;

        public event System.EventHandler<FetchDriverRevenueDistanceCollectionCompletedEventArgs> FetchDriverRevenueDistanceCollectionCompleted;

        public event System.EventHandler<FetchLoadsThroughLocationCollectionCompletedEventArgs> FetchLoadsThroughLocationCollectionCompleted;

        public event System.EventHandler<FetchLoadRevenueByDepotCollectionCompletedEventArgs> FetchLoadRevenueByDepotCollectionCompleted;

        public event System.EventHandler<FetchJobConfirmedCollectionCompletedEventArgs> FetchJobConfirmedCollectionCompleted;

        public event System.EventHandler<FetchJobConformanceByCustomerCollectionCompletedEventArgs> FetchJobConformanceByCustomerCollectionCompleted;

        public event System.EventHandler<FetchVehicleStageRevenueCollectionCompletedEventArgs> FetchVehicleStageRevenueCollectionCompleted;

        public event System.EventHandler<FetchSubcontractorStageNoCostCollectionCompletedEventArgs> FetchSubcontractorStageNoCostCollectionCompleted;

        public event System.EventHandler<FetchJobsWithNoRevenueCollectionCompletedEventArgs> FetchJobsWithNoRevenueCollectionCompleted;

        public event System.EventHandler<FetchCancelledJobCollectionCompletedEventArgs> FetchCancelledJobCollectionCompleted;

        public event System.EventHandler<FetchZenberioJobFillCollectionCompletedEventArgs> FetchZenberioJobFillCollectionCompleted;

        public event System.EventHandler<FetchShortTermLeadJobCollectionCompletedEventArgs> FetchShortTermLeadJobCollectionCompleted;

        public event System.EventHandler<FetchMelbebexJobRevenuePerTonCollectionCompletedEventArgs> FetchMelbebexJobRevenuePerTonCollectionCompleted;

        public event System.EventHandler<FetchDriverShiftCalendarCollectionCompletedEventArgs> FetchDriverShiftCalendarCollectionCompleted;

        public event System.EventHandler<FetchUnutilisedItemCollectionCompletedEventArgs> FetchUnutilisedItemCollectionCompleted;
        /// <summary>
        /// OpenCompleted and CloseCompleted use the plain AsyncCompletedEventArgs because opening
        /// or closing the channel yields no result value, only error, cancellation and user state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit interface member, so it can be reached only through an IDataService reference;
        /// EditorBrowsable Advanced hides it from default IntelliSense lists so callers see the
        /// ...Async form first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchServerVersionNumber(System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState go to the channel unchanged, so the channel, not this
            // class, decides when the callback fires once the reply arrives.
            return base.Channel.BeginFetchServerVersionNumber(callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call; a fault or transport
        /// error from the call is raised from here as an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchServerVersionNumber(global::System.IAsyncResult result) {
            return base.Channel.EndFetchServerVersionNumber(result);
        }
        
        /// <summary>
        /// This operation takes no parameters, so inValues is ignored; the Async method below
        /// passes null for it.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchServerVersionNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast is needed because BeginFetchServerVersionNumber is implemented explicitly
            // and is not visible as a member of this class.
            return ((IDataService)(this)).BeginFetchServerVersionNumber(callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the single string result is boxed into a
        /// one-element array; InvokeAsync stores that array as the Results of the completion args.
        /// </summary>
        private object[] OnEndFetchServerVersionNumber(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchServerVersionNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes, so state
        /// is always the ClientBase InvokeAsyncCompletedEventArgs built for that call.
        /// </summary>
        private void OnFetchServerVersionNumberCompleted(object state) {
            // With no handler attached, the result and any error are dropped silently; nothing is
            // thrown to the caller.
            if ((this.FetchServerVersionNumberCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged; when End
                // threw, Error holds that exception and Results is null, so handlers should check
                // Error before reading the result.
                this.FetchServerVersionNumberCompleted(this, new FetchServerVersionNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState; with null state, handlers of overlapping calls cannot tell the
        /// replies apart by UserState.
        /// </summary>
        public void FetchServerVersionNumberAsync() {
            this.FetchServerVersionNumberAsync(null);
        }
        
        /// <summary>
        /// Each delegate is created on the first call through this client instance and reused
        /// afterwards, so later calls allocate only the InvokeAsync bookkeeping.
        /// </summary>
        public void FetchServerVersionNumberAsync(object userState) {
            if ((this.onBeginFetchServerVersionNumberDelegate == null)) {
                this.onBeginFetchServerVersionNumberDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchServerVersionNumber);
            }
            if ((this.onEndFetchServerVersionNumberDelegate == null)) {
                this.onEndFetchServerVersionNumberDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchServerVersionNumber);
            }
            if ((this.onFetchServerVersionNumberCompletedDelegate == null)) {
                this.onFetchServerVersionNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchServerVersionNumberCompleted);
            }
            // Null inValues matches the parameterless OnBegin helper; userState travels through
            // InvokeAsync and returns as UserState on the event args.
            base.InvokeAsync(this.onBeginFetchServerVersionNumberDelegate, null, this.onEndFetchServerVersionNumberDelegate, this.onFetchServerVersionNumberCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDeliveryPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Both dates are forwarded exactly as given, including their DateTime Kind; this
            // client applies no range check, so a fromDate after toDate still reaches the service.
            return base.Channel.BeginFetchDeliveryPalletStatisticCollection(fromDate, toDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryPalletStatisticCollection(global::System.IAsyncResult result) {
            // Returns the result as a single string; any parsing is left to the caller.
            return base.Channel.EndFetchDeliveryPalletStatisticCollection(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchDeliveryPalletStatisticCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks by position, so the order must match the array built in the Async method:
            // for a call with fromDate A and toDate B the array is [A, B], giving inValues[0] = A
            // here.
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            // Unboxing to DateTime throws InvalidCastException if the packing order ever puts a
            // different type at index 1.
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDeliveryPalletStatisticCollection(fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryPalletStatisticCollection(global::System.IAsyncResult result) {
            // Blocks only if the call has not completed; InvokeAsync calls this delegate from the
            // completion path, after the reply is in.
            string retVal = ((IDataService)(this)).EndFetchDeliveryPalletStatisticCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchDeliveryPalletStatisticCollectionCompleted only; the collection pallet
        /// operation below keeps its own delegates and event, so completions of the two never
        /// cross.
        /// </summary>
        private void OnFetchDeliveryPalletStatisticCollectionCompleted(object state) {
            if ((this.FetchDeliveryPalletStatisticCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args take Results as the whole object array, with the string from the
                // End helper at index 0.
                this.FetchDeliveryPalletStatisticCollectionCompleted(this, new FetchDeliveryPalletStatisticCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void FetchDeliveryPalletStatisticCollectionAsync(System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDeliveryPalletStatisticCollectionAsync(fromDate, toDate, null);
        }
        
        /// <summary>
        /// The three delegate fields are lazily filled and then shared by every call of this
        /// operation on the same client.
        /// </summary>
        public void FetchDeliveryPalletStatisticCollectionAsync(System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDeliveryPalletStatisticCollectionDelegate == null)) {
                this.onBeginFetchDeliveryPalletStatisticCollectionDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryPalletStatisticCollection);
            }
            if ((this.onEndFetchDeliveryPalletStatisticCollectionDelegate == null)) {
                this.onEndFetchDeliveryPalletStatisticCollectionDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryPalletStatisticCollection);
            }
            if ((this.onFetchDeliveryPalletStatisticCollectionCompletedDelegate == null)) {
                this.onFetchDeliveryPalletStatisticCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryPalletStatisticCollectionCompleted);
            }
            // The array order here, fromDate then toDate, is the contract read by
            // OnBeginFetchDeliveryPalletStatisticCollection; changing one side without the other
            // swaps or breaks the arguments.
            base.InvokeAsync(this.onBeginFetchDeliveryPalletStatisticCollectionDelegate, new object[] {
                        fromDate,
                        toDate}, this.onEndFetchDeliveryPalletStatisticCollectionDelegate, this.onFetchDeliveryPalletStatisticCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchCollectionPalletStatisticCollection(System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Same shape as the delivery pallet call but a separate service operation, so both can
            // be in flight at once on one client.
            return base.Channel.BeginFetchCollectionPalletStatisticCollection(fromDate, toDate, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCollectionPalletStatisticCollection(global::System.IAsyncResult result) {
            // Result comes back as a string, as with every End member in this class.
            return base.Channel.EndFetchCollectionPalletStatisticCollection(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchCollectionPalletStatisticCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be fromDate and index 1 toDate, matching the array built in the
            // three-argument Async overload.
            System.DateTime fromDate = ((System.DateTime)(inValues[0]));
            System.DateTime toDate = ((System.DateTime)(inValues[1]));
            return ((IDataService)(this)).BeginFetchCollectionPalletStatisticCollection(fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array because ClientBase expects object[] from every
        /// end delegate.
        /// </summary>
        private object[] OnEndFetchCollectionPalletStatisticCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCollectionPalletStatisticCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the synchronization context captured when the Async method was called,
        /// which for a UI caller is the UI thread.
        /// </summary>
        private void OnFetchCollectionPalletStatisticCollectionCompleted(object state) {
            if ((this.FetchCollectionPalletStatisticCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args object is built fresh for each completion, so handlers may keep
                // it without it being reused.
                this.FetchCollectionPalletStatisticCollectionCompleted(this, new FetchCollectionPalletStatisticCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState; use the three-argument overload to tag concurrent calls.
        /// </summary>
        public void FetchCollectionPalletStatisticCollectionAsync(System.DateTime fromDate, System.DateTime toDate) {
            this.FetchCollectionPalletStatisticCollectionAsync(fromDate, toDate, null);
        }
        
        /// <summary>
        /// First use creates and stores the delegates; later calls only test the fields for null.
        /// </summary>
        public void FetchCollectionPalletStatisticCollectionAsync(System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchCollectionPalletStatisticCollectionDelegate == null)) {
                this.onBeginFetchCollectionPalletStatisticCollectionDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCollectionPalletStatisticCollection);
            }
            if ((this.onEndFetchCollectionPalletStatisticCollectionDelegate == null)) {
                this.onEndFetchCollectionPalletStatisticCollectionDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCollectionPalletStatisticCollection);
            }
            if ((this.onFetchCollectionPalletStatisticCollectionCompletedDelegate == null)) {
                this.onFetchCollectionPalletStatisticCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCollectionPalletStatisticCollectionCompleted);
            }
            // Dates are boxed into the array in parameter order, and the completion delegate
            // passed last decides which event is raised.
            base.InvokeAsync(this.onBeginFetchCollectionPalletStatisticCollectionDelegate, new object[] {
                        fromDate,
                        toDate}, this.onEndFetchCollectionPalletStatisticCollectionDelegate, this.onFetchCollectionPalletStatisticCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDeliveryTypeCollection(System.AsyncCallback callback, object asyncState) {
            // Parameterless lookup; only the callback and state travel to the channel.
            return base.Channel.BeginFetchDeliveryTypeCollection(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryTypeCollection(global::System.IAsyncResult result) {
            // Any exception from the service or transport surfaces here and, on the Async path, is
            // carried to the handler as Error.
            return base.Channel.EndFetchDeliveryTypeCollection(result);
        }
        
        /// <summary>
        /// inValues is null for this operation and is never read.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDeliveryTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchDeliveryTypeCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchDeliveryTypeCollection(global::System.IAsyncResult result) {
            // The result string becomes Results[0] on the completion args.
            string retVal = ((IDataService)(this)).EndFetchDeliveryTypeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync once the End delegate has run, whether the call succeeded or
        /// failed.
        /// </summary>
        private void OnFetchDeliveryTypeCollectionCompleted(object state) {
            if ((this.FetchDeliveryTypeCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Without this null check, raising an event with no subscribers would throw
                // NullReferenceException.
                this.FetchDeliveryTypeCollectionCompleted(this, new FetchDeliveryTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state.
        /// </summary>
        public void FetchDeliveryTypeCollectionAsync() {
            this.FetchDeliveryTypeCollectionAsync(null);
        }
        
        /// <summary>
        /// Cached delegates tie this operation's begin, end and completion helpers together for
        /// every call on this client.
        /// </summary>
        public void FetchDeliveryTypeCollectionAsync(object userState) {
            if ((this.onBeginFetchDeliveryTypeCollectionDelegate == null)) {
                this.onBeginFetchDeliveryTypeCollectionDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryTypeCollection);
            }
            if ((this.onEndFetchDeliveryTypeCollectionDelegate == null)) {
                this.onEndFetchDeliveryTypeCollectionDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryTypeCollection);
            }
            if ((this.onFetchDeliveryTypeCollectionCompletedDelegate == null)) {
                this.onFetchDeliveryTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryTypeCollectionCompleted);
            }
            // No arguments, so null is passed where parameterised operations pass their packed
            // array.
            base.InvokeAsync(this.onBeginFetchDeliveryTypeCollectionDelegate, null, this.onEndFetchDeliveryTypeCollectionDelegate, this.onFetchDeliveryTypeCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchTrafficAreaCollection(System.AsyncCallback callback, object asyncState) {
            // Forwards the parameterless request directly to the channel proxy.
            return base.Channel.BeginFetchTrafficAreaCollection(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficAreaCollection(global::System.IAsyncResult result) {
            // Returns the reply string; must be paired with the IAsyncResult from
            // BeginFetchTrafficAreaCollection.
            return base.Channel.EndFetchTrafficAreaCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues, which the Async method sets to null.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrafficAreaCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchTrafficAreaCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchTrafficAreaCollection(global::System.IAsyncResult result) {
            // Calls through the interface because End is implemented explicitly.
            string retVal = ((IDataService)(this)).EndFetchTrafficAreaCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state holds the completion data InvokeAsync gathered: results array, error, cancelled
        /// flag and user state.
        /// </summary>
        private void OnFetchTrafficAreaCollectionCompleted(object state) {
            if ((this.FetchTrafficAreaCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raises with this client as sender, so one handler can serve several client
                // instances.
                this.FetchTrafficAreaCollectionCompleted(this, new FetchTrafficAreaCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FetchTrafficAreaCollectionAsync() {
            this.FetchTrafficAreaCollectionAsync(null);
        }
        
        /// <summary>
        /// Delegates are built once per client and then reused for each traffic area request.
        /// </summary>
        public void FetchTrafficAreaCollectionAsync(object userState) {
            if ((this.onBeginFetchTrafficAreaCollectionDelegate == null)) {
                this.onBeginFetchTrafficAreaCollectionDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficAreaCollection);
            }
            if ((this.onEndFetchTrafficAreaCollectionDelegate == null)) {
                this.onEndFetchTrafficAreaCollectionDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficAreaCollection);
            }
            if ((this.onFetchTrafficAreaCollectionCompletedDelegate == null)) {
                this.onFetchTrafficAreaCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficAreaCollectionCompleted);
            }
            // Completion is routed to OnFetchTrafficAreaCollectionCompleted through the cached
            // SendOrPostCallback.
            base.InvokeAsync(this.onBeginFetchTrafficAreaCollectionDelegate, null, this.onEndFetchTrafficAreaCollectionDelegate, this.onFetchTrafficAreaCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, bool includeZeroValueJobs, System.AsyncCallback callback, object asyncState) {
            // Forwards all five arguments in order; depot may be null, and the value is sent to
            // the service as given.
            return base.Channel.BeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(searchType, fromDate, toDate, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailySummaryByCustomerCollectionByDateRangeDepot(global::System.IAsyncResult result) {
            // Returns a single string for the whole summary.
            return base.Channel.EndFetchDailySummaryByCustomerCollectionByDateRangeDepot(result);
        }
        
        /// <summary>
        /// Five values are unpacked by position; the Async method packs them in the same order, so
        /// searchType at 0, fromDate at 1, toDate at 2, depot at 3 and includeZeroValueJobs at 4.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs an exact match: a boxed int at index 0 unboxes here, but any other
            // boxed numeric type there would throw InvalidCastException.
            int searchType = ((int)(inValues[0]));
            System.DateTime fromDate = ((System.DateTime)(inValues[1]));
            System.DateTime toDate = ((System.DateTime)(inValues[2]));
            // A null depot in the array casts to a null string without error.
            string depot = ((string)(inValues[3]));
            // Unboxes the flag; index 4 must hold a boxed bool.
            bool includeZeroValueJobs = ((bool)(inValues[4]));
            return ((IDataService)(this)).BeginFetchDailySummaryByCustomerCollectionByDateRangeDepot(searchType, fromDate, toDate, depot, includeZeroValueJobs, callback, asyncState);
        }
        
        private object[] OnEndFetchDailySummaryByCustomerCollectionByDateRangeDepot(global::System.IAsyncResult result) {
            // Wraps the reply string so ClientBase can store it as the results array.
            string retVal = ((IDataService)(this)).EndFetchDailySummaryByCustomerCollectionByDateRangeDepot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the daily summary completion event only when at least one handler is attached.
        /// </summary>
        private void OnFetchDailySummaryByCustomerCollectionByDateRangeDepotCompleted(object state) {
            if ((this.FetchDailySummaryByCustomerCollectionByDateRangeDepotCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the results array unchanged; the summary string sits at index 0.
                this.FetchDailySummaryByCustomerCollectionByDateRangeDepotCompleted(this, new FetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards the five arguments with a null userState.
        /// </summary>
        public void FetchDailySummaryByCustomerCollectionByDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, bool includeZeroValueJobs) {
            this.FetchDailySummaryByCustomerCollectionByDateRangeDepotAsync(searchType, fromDate, toDate, depot, includeZeroValueJobs, null);
        }
        
        /// <summary>
        /// The cached delegates are shared by all daily summary calls on this client, while each
        /// call gets its own argument array and user state.
        /// </summary>
        public void FetchDailySummaryByCustomerCollectionByDateRangeDepotAsync(int searchType, System.DateTime fromDate, System.DateTime toDate, string depot, bool includeZeroValueJobs, object userState) {
            if ((this.onBeginFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate == null)) {
                this.onBeginFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailySummaryByCustomerCollectionByDateRangeDepot);
            }
            if ((this.onEndFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate == null)) {
                this.onEndFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailySummaryByCustomerCollectionByDateRangeDepot);
            }
            if ((this.onFetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedDelegate == null)) {
                this.onFetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailySummaryByCustomerCollectionByDateRangeDepotCompleted);
            }
            // Order of this array is the contract with
            // OnBeginFetchDailySummaryByCustomerCollectionByDateRangeDepot: for searchType 2,
            // dates A and B, depot D and true, the array is [2, A, B, D, true], and the helper
            // reads it back index by index.
            base.InvokeAsync(this.onBeginFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate, new object[] {
                        searchType,
                        fromDate,
                        toDate,
                        depot,
                        includeZeroValueJobs}, this.onEndFetchDailySummaryByCustomerCollectionByDateRangeDepotDelegate, this.onFetchDailySummaryByCustomerCollectionByDateRangeDepotCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchManpackCustomerCollection(System.AsyncCallback callback, object asyncState) {
            // Parameterless request forwarded to the channel proxy.
            return base.Channel.BeginFetchManpackCustomerCollection(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManpackCustomerCollection(global::System.IAsyncResult result) {
            // Pairs with BeginFetchManpackCustomerCollection through the IAsyncResult it returned.
            return base.Channel.EndFetchManpackCustomerCollection(result);
        }
        
        /// <summary>
        /// inValues is null here and is not used.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchManpackCustomerCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchManpackCustomerCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchManpackCustomerCollection(global::System.IAsyncResult result) {
            // The customer list comes back as one string, passed on without parsing.
            string retVal = ((IDataService)(this)).EndFetchManpackCustomerCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posting context captured by InvokeAsync for this call.
        /// </summary>
        private void OnFetchManpackCustomerCollectionCompleted(object state) {
            if ((this.FetchManpackCustomerCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are forwarded so a handler can tell a failed or cancelled
                // call from an empty reply.
                this.FetchManpackCustomerCollectionCompleted(this, new FetchManpackCustomerCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the request with no user state.
        /// </summary>
        public void FetchManpackCustomerCollectionAsync() {
            this.FetchManpackCustomerCollectionAsync(null);
        }
        
        /// <summary>
        /// Delegate fields are checked and filled one at a time, then passed together to
        /// InvokeAsync.
        /// </summary>
        public void FetchManpackCustomerCollectionAsync(object userState) {
            if ((this.onBeginFetchManpackCustomerCollectionDelegate == null)) {
                this.onBeginFetchManpackCustomerCollectionDelegate = new ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManpackCustomerCollection);
            }
            if ((this.onEndFetchManpackCustomerCollectionDelegate == null)) {
                this.onEndFetchManpackCustomerCollectionDelegate = new ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManpackCustomerCollection);
            }
            if ((this.onFetchManpackCustomerCollectionCompletedDelegate == null)) {
                this.onFetchManpackCustomerCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManpackCustomerCollectionCompleted);
            }
            // Null inValues, since the operation takes no arguments.
            base.InvokeAsync(this.onBeginFetchManpackCustomerCollectionDelegate, null, this.onEndFetchManpackCustomerCollectionDelegate, this.onFetchManpackCustomerCollectionCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchManpackDriverCollection(System.AsyncCallback callback, object asyncState) {
            // Parameterless driver request forwarded to the channel.
            return base.Channel.BeginFetchManpackDriverCollection(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManpackDriverCollection(global::System.IAsyncResult result) {
            // Returns the driver data as one string; exceptions from the call are raised here.
            return base.Channel.EndFetchManpackDriverCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for parameterless calls.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchManpackDriverCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchManpackDriverCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchManpackDriverCollection(global::System.IAsyncResult result) {
            // The string result is wrapped for the results array that the completion args carry.
            string retVal = ((IDataService)(this)).EndFetchManpackDriverCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the driver completion event when a handler is attached.
        /// </summary>
        private void OnFetchManpackDriverCollectionCompleted(object state) {
            if ((this.FetchManpackDriverCollectionCompleted != null)) {
                ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The args are built from the same four values every completion helper here passes
                // on.
                this.FetchManpackDriverCollectionCompleted(this, new FetchManpackDriverCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards to the userState overload with null.
        /// </summary>
        public void FetchManpackDriverCollectionAsync() {
            this.FetchManpackDriverCollectionAsync(null);
        }
    }
}

#pragma warning restore 1591
