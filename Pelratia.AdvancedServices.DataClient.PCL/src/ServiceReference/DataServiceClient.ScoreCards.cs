/*
 * Adds score-card fetch operations to the partial WCF client for IDataService; each call takes
 * unit ids plus a period or date selector and returns a string. For each operation, the explicit
 * IDataService Begin/End pair forwards straight to base.Channel. The private OnBegin helper
 * unpacks a loose object[] into typed arguments and calls that Begin through an IDataService cast.
 * OnEnd wraps the returned string in a one-element array, and OnCompleted turns ClientBase's
 * generic completion args into a per-operation Completed event. The public XxxAsync overloads
 * create the three delegates once, cache them in fields, and hand them with the packed arguments
 * to ClientBase.InvokeAsync, which drives begin, end and completion in that order. The order in
 * which an Async method packs its values must match the indices its OnBegin helper reads.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : global::System.ServiceModel.ClientBase<IDataService>, IDataService {        
        /// <summary>
        /// This is an explicit interface member, so it can be reached only through an IDataService
        /// reference. That is why every private On* helper casts this to IDataService before
        /// calling Begin or End. The IAsyncResult must be the one returned by the matching Begin
        /// call. A service fault or transport failure raised by the channel surfaces from this End
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWeeklyScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchWeeklyScoreCardCollection(result);
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync passes in the array that
        /// FetchWeeklyScoreCardCollectionAsync built, so the three indices read here must follow
        /// that array's order exactly.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchWeeklyScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so a null collection stays null and is handed to the
            // channel unchanged. A value of any other type here would throw InvalidCastException.
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            // Unboxing requires the boxed value to be exactly an int. The Async method boxes its
            // own int parameters, so the types always agree. For example, a call with companyId 7
            // and weekNumber 12 packs {unitIds, 7, 12}, and these two lines read 7 and 12 back.
            int companyId = ((int)(inValues[1]));
            int weekNumber = ((int)(inValues[2]));
            // The callback and asyncState come from InvokeAsync, which uses them to route
            // completion into the end delegate. They must be passed through untouched, or the end
            // step and the Completed event would never run.
            return ((IDataService)(this)).BeginFetchWeeklyScoreCardCollection(unitIds, companyId, weekNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Matches ClientBase.EndOperationDelegate. InvokeAsync calls it once the begin call
        /// reports completion, on whichever thread completed it, and any exception thrown here is
        /// captured as the operation's Error.
        /// </summary>
        private object[] OnEndFetchWeeklyScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWeeklyScoreCardCollection(result);
            // InvokeAsync stores this array as the Results of the completion args, so the
            // service's string reply travels at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the AsyncOperation it
        /// created for the call. It therefore executes on the synchronization context that was
        /// current when the Async method was called, for example a UI thread. The state argument is
        /// the InvokeAsyncCompletedEventArgs built by InvokeAsync.
        /// </summary>
        private void OnFetchWeeklyScoreCardCollectionCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice, so handlers
            // must be attached before the call can complete.
            if ((this.FetchWeeklyScoreCardCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args,
                // so a handler receives the same userState object that was given to the
                // four-argument overload.
                this.FetchWeeklyScoreCardCollectionCompleted(this, new FetchWeeklyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state. That works when only one such call is outstanding, but
        /// concurrent calls then cannot be told apart in the Completed handler.
        /// </summary>
        public void FetchWeeklyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int weekNumber) {
            this.FetchWeeklyScoreCardCollectionAsync(unitIds, companyId, weekNumber, null);
        }
        
        /// <summary>
        /// Returns immediately, and the outcome arrives only through
        /// FetchWeeklyScoreCardCollectionCompleted. InvokeAsync catches exceptions from the begin
        /// and end steps and reports them in the event's Error instead of throwing them to this
        /// caller.
        /// </summary>
        public void FetchWeeklyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int weekNumber, object userState) {
            // The three delegates are created lazily and kept in fields, so repeated calls on the
            // same client instance reuse them instead of allocating new ones each time.
            if ((this.onBeginFetchWeeklyScoreCardCollectionDelegate == null)) {
                this.onBeginFetchWeeklyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWeeklyScoreCardCollection);
            }
            if ((this.onEndFetchWeeklyScoreCardCollectionDelegate == null)) {
                this.onEndFetchWeeklyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWeeklyScoreCardCollection);
            }
            if ((this.onFetchWeeklyScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchWeeklyScoreCardCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchWeeklyScoreCardCollectionCompleted);
            }
            // Packs unitIds, companyId and weekNumber at indices 0, 1 and 2, which is the order
            // OnBeginFetchWeeklyScoreCardCollection reads them by. Reordering either side would
            // swap the two ints silently or break the collection cast.
            base.InvokeAsync(this.onBeginFetchWeeklyScoreCardCollectionDelegate, new object[] {
                        unitIds,
                        companyId,
                        weekNumber}, this.onEndFetchWeeklyScoreCardCollectionDelegate, this.onFetchWeeklyScoreCardCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding as the weekly variant, with a month number in the third position. The
        /// channel performs the actual request and returns the IAsyncResult that the End call later
        /// needs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchMonthlyScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int monthNumber, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMonthlyScoreCardCollection(unitIds, companyId, monthNumber, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMonthlyScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchMonthlyScoreCardCollection(result);
        }
        
        /// <summary>
        /// Reads back the values that FetchMonthlyScoreCardCollectionAsync packed; index 2 holds
        /// monthNumber as a boxed int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchMonthlyScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int monthNumber = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchMonthlyScoreCardCollection(unitIds, companyId, monthNumber, callback, asyncState);
        }

        /// <summary>
        /// Calls the End method through the interface cast, so a channel exception propagates into
        /// InvokeAsync, which records it as Error.
        /// </summary>
        private object[] OnEndFetchMonthlyScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMonthlyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted on the captured context. Handlers read the string reply through the args
        /// constructed from e.Results, whose single element is the value wrapped by
        /// OnEndFetchMonthlyScoreCardCollection.
        /// </summary>
        private void OnFetchMonthlyScoreCardCollectionCompleted(object state) {
            if ((this.FetchMonthlyScoreCardCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMonthlyScoreCardCollectionCompleted(this, new FetchMonthlyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMonthlyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int monthNumber) {
            this.FetchMonthlyScoreCardCollectionAsync(unitIds, companyId, monthNumber, null);
        }
        
        /// <summary>
        /// Follows the same flow as the weekly method but caches its delegates in its own three
        /// fields, so the operations do not share delegate instances.
        /// </summary>
        public void FetchMonthlyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int monthNumber, object userState) {
            if ((this.onBeginFetchMonthlyScoreCardCollectionDelegate == null)) {
                this.onBeginFetchMonthlyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMonthlyScoreCardCollection);
            }
            if ((this.onEndFetchMonthlyScoreCardCollectionDelegate == null)) {
                this.onEndFetchMonthlyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMonthlyScoreCardCollection);
            }
            if ((this.onFetchMonthlyScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchMonthlyScoreCardCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchMonthlyScoreCardCollectionCompleted);
            }
            // For example, FetchMonthlyScoreCardCollectionAsync(ids, 3, 11, token) packs {ids, 3,
            // 11}, and token comes back as UserState in the Completed event.
            base.InvokeAsync(this.onBeginFetchMonthlyScoreCardCollectionDelegate, new object[] {
                        unitIds,
                        companyId,
                        monthNumber}, this.onEndFetchMonthlyScoreCardCollectionDelegate, this.onFetchMonthlyScoreCardCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with the year number in the third position. There is no local
        /// check on the arguments, so any range rules are left to the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchYearlyScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int yearNumber, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchYearlyScoreCardCollection(unitIds, companyId, yearNumber, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchYearlyScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchYearlyScoreCardCollection(result);
        }
        
        /// <summary>
        /// Index 2 is yearNumber, boxed as an int by FetchYearlyScoreCardCollectionAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchYearlyScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int yearNumber = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchYearlyScoreCardCollection(unitIds, companyId, yearNumber, callback, asyncState);
        }

        private object[] OnEndFetchYearlyScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchYearlyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The yearly result reaches subscribers of FetchYearlyScoreCardCollectionCompleted only if
        /// at least one is attached when this runs.
        /// </summary>
        private void OnFetchYearlyScoreCardCollectionCompleted(object state) {
            if ((this.FetchYearlyScoreCardCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchYearlyScoreCardCollectionCompleted(this, new FetchYearlyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchYearlyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int yearNumber) {
            this.FetchYearlyScoreCardCollectionAsync(unitIds, companyId, yearNumber, null);
        }
        
        /// <summary>
        /// Uses the same lazy caching and InvokeAsync hand-off as the weekly and monthly methods.
        /// The packed order unitIds, companyId, yearNumber is what the OnBegin helper depends on.
        /// </summary>
        public void FetchYearlyScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int companyId, int yearNumber, object userState) {
            if ((this.onBeginFetchYearlyScoreCardCollectionDelegate == null)) {
                this.onBeginFetchYearlyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchYearlyScoreCardCollection);
            }
            if ((this.onEndFetchYearlyScoreCardCollectionDelegate == null)) {
                this.onEndFetchYearlyScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchYearlyScoreCardCollection);
            }
            if ((this.onFetchYearlyScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchYearlyScoreCardCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchYearlyScoreCardCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchYearlyScoreCardCollectionDelegate, new object[] {
                        unitIds,
                        companyId,
                        yearNumber}, this.onEndFetchYearlyScoreCardCollectionDelegate, this.onFetchYearlyScoreCardCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single long unit id rather than a collection. The remaining arguments go to the
        /// channel as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchPreviousWeeklyScoreCard(long unitId, int companyId, int lastWeekNumber, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPreviousWeeklyScoreCard(unitId, companyId, lastWeekNumber, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPreviousWeeklyScoreCard(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPreviousWeeklyScoreCard(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchPreviousWeeklyScoreCard(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Unboxing to long requires a boxed long. FetchPreviousWeeklyScoreCardAsync declares
            // unitId as long, so an int argument such as 5 is widened at that call before boxing,
            // and this cast succeeds.
            long unitId = ((long)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int lastWeekNumber = ((int)(inValues[2]));
            // The callback and asyncState from InvokeAsync pass straight through, as in the other
            // begin adapters.
            return ((IDataService)(this)).BeginFetchPreviousWeeklyScoreCard(unitId, companyId, lastWeekNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchPreviousWeeklyScoreCard(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPreviousWeeklyScoreCard(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into
        /// FetchPreviousWeeklyScoreCardCompletedEventArgs, keeping Error and Cancelled, so a
        /// handler must check Error before using the result.
        /// </summary>
        private void OnFetchPreviousWeeklyScoreCardCompleted(object state) {
            if ((this.FetchPreviousWeeklyScoreCardCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPreviousWeeklyScoreCardCompleted(this, new FetchPreviousWeeklyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPreviousWeeklyScoreCardAsync(long unitId, int companyId, int lastWeekNumber) {
            this.FetchPreviousWeeklyScoreCardAsync(unitId, companyId, lastWeekNumber, null);
        }
        
        /// <summary>
        /// Packs unitId as a boxed long, with companyId and lastWeekNumber as boxed ints. The
        /// caches are created on first use, so the first call pays for three delegate allocations
        /// and later calls pay for none.
        /// </summary>
        public void FetchPreviousWeeklyScoreCardAsync(long unitId, int companyId, int lastWeekNumber, object userState) {
            if ((this.onBeginFetchPreviousWeeklyScoreCardDelegate == null)) {
                this.onBeginFetchPreviousWeeklyScoreCardDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousWeeklyScoreCard);
            }
            if ((this.onEndFetchPreviousWeeklyScoreCardDelegate == null)) {
                this.onEndFetchPreviousWeeklyScoreCardDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPreviousWeeklyScoreCard);
            }
            if ((this.onFetchPreviousWeeklyScoreCardCompletedDelegate == null)) {
                this.onFetchPreviousWeeklyScoreCardCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchPreviousWeeklyScoreCardCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPreviousWeeklyScoreCardDelegate, new object[] {
                        unitId,
                        companyId,
                        lastWeekNumber}, this.onEndFetchPreviousWeeklyScoreCardDelegate, this.onFetchPreviousWeeklyScoreCardCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the previous-weekly operation, with the month selector in the third
        /// position.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchPreviousMonthlyScoreCard(long unitId, int companyId, int lastMonthNumber, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPreviousMonthlyScoreCard(unitId, companyId, lastMonthNumber, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPreviousMonthlyScoreCard(global::System.IAsyncResult result) {
            return base.Channel.EndFetchPreviousMonthlyScoreCard(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchPreviousMonthlyScoreCard(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a boxed long, which FetchPreviousMonthlyScoreCardAsync guarantees
            // through its parameter type.
            long unitId = ((long)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            int lastMonthNumber = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchPreviousMonthlyScoreCard(unitId, companyId, lastMonthNumber, callback, asyncState);
        }

        private object[] OnEndFetchPreviousMonthlyScoreCard(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPreviousMonthlyScoreCard(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive the string reply, or the captured Error, on the context captured
        /// when the call started.
        /// </summary>
        private void OnFetchPreviousMonthlyScoreCardCompleted(object state) {
            if ((this.FetchPreviousMonthlyScoreCardCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPreviousMonthlyScoreCardCompleted(this, new FetchPreviousMonthlyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPreviousMonthlyScoreCardAsync(long unitId, int companyId, int lastMonthNumber) {
            this.FetchPreviousMonthlyScoreCardAsync(unitId, companyId, lastMonthNumber, null);
        }
        
        /// <summary>
        /// Packs unitId, companyId and lastMonthNumber in the order the OnBegin helper reads them,
        /// then lets InvokeAsync run begin, end and completion.
        /// </summary>
        public void FetchPreviousMonthlyScoreCardAsync(long unitId, int companyId, int lastMonthNumber, object userState) {
            if ((this.onBeginFetchPreviousMonthlyScoreCardDelegate == null)) {
                this.onBeginFetchPreviousMonthlyScoreCardDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousMonthlyScoreCard);
            }
            if ((this.onEndFetchPreviousMonthlyScoreCardDelegate == null)) {
                this.onEndFetchPreviousMonthlyScoreCardDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPreviousMonthlyScoreCard);
            }
            if ((this.onFetchPreviousMonthlyScoreCardCompletedDelegate == null)) {
                this.onFetchPreviousMonthlyScoreCardCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchPreviousMonthlyScoreCardCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPreviousMonthlyScoreCardDelegate, new object[] {
                        unitId,
                        companyId,
                        lastMonthNumber}, this.onEndFetchPreviousMonthlyScoreCardDelegate, this.onFetchPreviousMonthlyScoreCardCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a collection of unit ids, so its packed array has a single element.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchUnitBandedFieldCurrentSettingCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitBandedFieldCurrentSettingCollection(unitIds, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUnitBandedFieldCurrentSettingCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchUnitBandedFieldCurrentSettingCollection(result);
        }
        
        /// <summary>
        /// Reads only index 0. The array built by FetchUnitBandedFieldCurrentSettingCollectionAsync
        /// has exactly one element, so no other index is valid here.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchUnitBandedFieldCurrentSettingCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUnitBandedFieldCurrentSettingCollection(unitIds, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitBandedFieldCurrentSettingCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUnitBandedFieldCurrentSettingCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnitBandedFieldCurrentSettingCollectionCompleted with the one-element
        /// Results array produced by the matching OnEnd helper.
        /// </summary>
        private void OnFetchUnitBandedFieldCurrentSettingCollectionCompleted(object state) {
            if ((this.FetchUnitBandedFieldCurrentSettingCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitBandedFieldCurrentSettingCollectionCompleted(this, new FetchUnitBandedFieldCurrentSettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnitBandedFieldCurrentSettingCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds) {
            this.FetchUnitBandedFieldCurrentSettingCollectionAsync(unitIds, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations; the single-element array carries
        /// unitIds to the begin adapter.
        /// </summary>
        public void FetchUnitBandedFieldCurrentSettingCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState) {
            if ((this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate == null)) {
                this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUnitBandedFieldCurrentSettingCollection);
            }
            if ((this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate == null)) {
                this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUnitBandedFieldCurrentSettingCollection);
            }
            if ((this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate == null)) {
                this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchUnitBandedFieldCurrentSettingCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate, new object[] {
                        unitIds}, this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate, this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two parallel inputs, a collection of unit ids and a collection of dates. Both are
        /// forwarded unchanged, and any pairing between them is decided by the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchDailyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyListScoreCardCollection(unitIdCollection, dateCollection, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyListScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDailyListScoreCardCollection(result);
        }
        
        /// <summary>
        /// Index 0 holds the long collection and index 1 the DateTime collection. Swapping them in
        /// the Async method would make these casts throw InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDailyListScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection = ((global::System.Collections.ObjectModel.ObservableCollection<System.DateTime>)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDailyListScoreCardCollection(unitIdCollection, dateCollection, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyListScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The DateTime-based list result is delivered only through
        /// FetchDailyListScoreCardCollectionCompleted, with the caller's userState attached.
        /// </summary>
        private void OnFetchDailyListScoreCardCollectionCompleted(object state) {
            if ((this.FetchDailyListScoreCardCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyListScoreCardCollectionCompleted(this, new FetchDailyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyListScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection) {
            this.FetchDailyListScoreCardCollectionAsync(unitIdCollection, dateCollection, null);
        }
        
        /// <summary>
        /// Packs unitIdCollection then dateCollection, the order the OnBegin helper reads. The
        /// method returns before any network reply arrives.
        /// </summary>
        public void FetchDailyListScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, object userState) {
            if ((this.onBeginFetchDailyListScoreCardCollectionDelegate == null)) {
                this.onBeginFetchDailyListScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyListScoreCardCollection);
            }
            if ((this.onEndFetchDailyListScoreCardCollectionDelegate == null)) {
                this.onEndFetchDailyListScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyListScoreCardCollection);
            }
            if ((this.onFetchDailyListScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchDailyListScoreCardCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchDailyListScoreCardCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDailyListScoreCardCollectionDelegate, new object[] {
                        unitIdCollection,
                        dateCollection}, this.onEndFetchDailyListScoreCardCollectionDelegate, this.onFetchDailyListScoreCardCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The second argument is a collection of int week selectors rather than a single week
        /// number. Both collections go to the channel as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchWeeklyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWeeklyListScoreCardCollection(unitIdCollection, trackingWeekCollection, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWeeklyListScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchWeeklyListScoreCardCollection(result);
        }
        
        /// <summary>
        /// Index 1 must be an ObservableCollection&lt;int&gt;; a collection of any other element
        /// type would fail this cast.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchWeeklyListScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection = ((global::System.Collections.ObjectModel.ObservableCollection<int>)(inValues[1]));
            return ((IDataService)(this)).BeginFetchWeeklyListScoreCardCollection(unitIdCollection, trackingWeekCollection, callback, asyncState);
        }
        
        private object[] OnEndFetchWeeklyListScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchWeeklyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion fields into FetchWeeklyListScoreCardCollectionCompletedEventArgs,
        /// so handlers can match a reply to its request through UserState.
        /// </summary>
        private void OnFetchWeeklyListScoreCardCollectionCompleted(object state) {
            if ((this.FetchWeeklyListScoreCardCollectionCompleted != null)) {
                global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWeeklyListScoreCardCollectionCompleted(this, new FetchWeeklyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWeeklyListScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection) {
            this.FetchWeeklyListScoreCardCollectionAsync(unitIdCollection, trackingWeekCollection, null);
        }
        
        /// <summary>
        /// Follows the same begin, end and completion pipeline as the other operations, with
        /// unitIdCollection and trackingWeekCollection packed at indices 0 and 1.
        /// </summary>
        public void FetchWeeklyListScoreCardCollectionAsync(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, object userState) {
            if ((this.onBeginFetchWeeklyListScoreCardCollectionDelegate == null)) {
                this.onBeginFetchWeeklyListScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchWeeklyListScoreCardCollection);
            }
            if ((this.onEndFetchWeeklyListScoreCardCollectionDelegate == null)) {
                this.onEndFetchWeeklyListScoreCardCollectionDelegate = new global::System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchWeeklyListScoreCardCollection);
            }
            if ((this.onFetchWeeklyListScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchWeeklyListScoreCardCollectionCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnFetchWeeklyListScoreCardCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchWeeklyListScoreCardCollectionDelegate, new object[] {
                        unitIdCollection,
                        trackingWeekCollection}, this.onEndFetchWeeklyListScoreCardCollectionDelegate, this.onFetchWeeklyListScoreCardCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Month-list counterpart of the weekly list call: a unit id collection plus an int
        /// collection of month selectors, forwarded unchanged to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult IDataService.BeginFetchMonthlyListScoreCardCollection(global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMonthlyListScoreCardCollection(unitIdCollection, trackingMonthCollection, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMonthlyListScoreCardCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchMonthlyListScoreCardCollection(result);
        }
        
        /// <summary>
        /// Unpacks a two-element array, unit ids at index 0 and month selectors at index 1, and
        /// starts the call through the explicit interface member.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchMonthlyListScoreCardCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[0]));
            global::System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection = ((global::System.Collections.ObjectModel.ObservableCollection<int>)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMonthlyListScoreCardCollection(unitIdCollection, trackingMonthCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the month-list call through the interface cast and wraps the string reply as a
        /// one-element array. Any channel exception propagates from here to whoever invoked this
        /// delegate.
        /// </summary>
        private object[] OnEndFetchMonthlyListScoreCardCollection(global::System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMonthlyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
