/*
 * Provides asynchronous client calls for a secure data service: weekly, monthly and yearly
 * score-card collections, previous weekly and monthly score cards, daily and weekly list score
 * cards, and the current banded-field settings for a set of units. Every operation follows WCF's
 * event-based pattern on ClientBase. A public ...Async method packs its arguments into an object
 * array and hands InvokeAsync three delegates, cached in fields. The OnBegin delegate unpacks the
 * array by position and calls the explicit interface Begin method, which forwards to the channel.
 * The OnEnd delegate finishes the call and wraps the returned string in a one-element array, and
 * the On...Completed delegate raises the matching Completed event.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService
    {
        /// <summary>
        /// Finishes a weekly collection call on the channel, using the IAsyncResult that the
        /// matching Begin call returned. The payload comes back as a plain string, and a failure of
        /// the remote call surfaces when this End method runs, not when Begin runs. The Advanced
        /// browsable state hides the member from default IntelliSense listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchWeeklyScoreCardCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchWeeklyScoreCardCollection(result);
        }

        /// <summary>
        /// Bridges InvokeAsync's untyped argument array to the typed Begin call. The positions are
        /// fixed by FetchWeeklyScoreCardCollectionAsync: index 0 is the company, 1 the user, 2 the
        /// unit id collection and 3 the week number.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWeeklyScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing must name the exact boxed type. Index 0 was boxed from an int parameter, so
            // the (int) cast succeeds; if the packing order changed, the cast would throw
            // InvalidCastException.
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // A reference cast passes null through unchanged, so a null unit collection given by
            // the caller reaches the channel as null rather than failing here.
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            int weekNumber = ((int)(inValues[3]));
            // The cast to the interface is needed because the Begin method is an explicit
            // implementation and is not reachable through this directly; callback and asyncState
            // come from InvokeAsync and must be passed through untouched.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchWeeklyScoreCardCollection(companyId, userId, unitIds, weekNumber, callback, asyncState);
        }

        /// <summary>
        /// Has the shape of ClientBase's EndOperationDelegate, which must return object[]. The
        /// single string result sits at index 0, and that array later appears as e.Results in the
        /// completion callback.
        /// </summary>
        private object[] OnEndFetchWeeklyScoreCardCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchWeeklyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Receives the state object InvokeAsync posts on completion, an
        /// InvokeAsyncCompletedEventArgs holding the array from
        /// OnEndFetchWeeklyScoreCardCollection, any error, the cancellation flag and the caller's
        /// userState.
        /// </summary>
        private void OnFetchWeeklyScoreCardCollectionCompleted(object state)
        {
            // With no subscriber the completion is simply dropped, so neither the payload nor an
            // error from this call reaches any code.
            if ((this.FetchWeeklyScoreCardCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four generic values into the operation-specific event args. A failed
                // call still raises the event, with Error set, so handlers need to check Error
                // before using the result.
                this.FetchWeeklyScoreCardCollectionCompleted(this, new FetchWeeklyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the weekly call with a null userState, so handlers of
        /// FetchWeeklyScoreCardCollectionCompleted cannot use state to tell overlapping weekly
        /// requests apart.
        /// </summary>
        public void FetchWeeklyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int weekNumber)
        {
            this.FetchWeeklyScoreCardCollectionAsync(companyId, userId, unitIds, weekNumber, null);
        }

        /// <summary>
        /// Returns at once; the outcome is delivered only through
        /// FetchWeeklyScoreCardCollectionCompleted. The three delegate fields are built on first
        /// use and reused on every later call, so repeated calls do not allocate new delegates.
        /// </summary>
        public void FetchWeeklyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int weekNumber, object userState)
        {
            if ((this.onBeginFetchWeeklyScoreCardCollectionDelegate == null))
            {
                this.onBeginFetchWeeklyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchWeeklyScoreCardCollection);
            }
            if ((this.onEndFetchWeeklyScoreCardCollectionDelegate == null))
            {
                this.onEndFetchWeeklyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchWeeklyScoreCardCollection);
            }
            if ((this.onFetchWeeklyScoreCardCollectionCompletedDelegate == null))
            {
                this.onFetchWeeklyScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWeeklyScoreCardCollectionCompleted);
            }
            // The element order here must stay in step with the indices read in
            // OnBeginFetchWeeklyScoreCardCollection. For example, a call with (5, 12, units, 40)
            // builds {5, 12, units, 40}, and OnBegin reads week 40 back from index 3 as a boxed
            // int.
            base.InvokeAsync(this.onBeginFetchWeeklyScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        weekNumber}, this.onEndFetchWeeklyScoreCardCollectionDelegate, this.onFetchWeeklyScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the monthly collection call directly on the channel. The IAsyncResult it returns
        /// is the token that EndFetchMonthlyScoreCardCollection needs to collect the string
        /// payload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchMonthlyScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int monthNumber, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchMonthlyScoreCardCollection(companyId, userId, unitIds, monthNumber, callback, asyncState);
        }

        /// <summary>
        /// Completes the monthly call on the channel and yields its string payload; an error from
        /// the remote call is raised here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchMonthlyScoreCardCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchMonthlyScoreCardCollection(result);
        }

        /// <summary>
        /// Reverses the packing done in FetchMonthlyScoreCardCollectionAsync. It reads the same
        /// four positions as the weekly variant, but index 3 carries the month number instead of a
        /// week.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMonthlyScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // The month number arrives as a boxed int, so the (int) unboxing matches exactly; no
            // range check is made here, so any int value goes on to the service.
            int monthNumber = ((int)(inValues[3]));
            // The call goes through the interface cast because the Begin method is implemented
            // explicitly.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchMonthlyScoreCardCollection(companyId, userId, unitIds, monthNumber, callback, asyncState);
        }

        /// <summary>
        /// Puts the monthly string result at index 0 of the array that InvokeAsync expects back
        /// from an end delegate.
        /// </summary>
        private object[] OnEndFetchMonthlyScoreCardCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchMonthlyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when InvokeAsync completes the monthly operation, with the generic completion args
        /// as its state.
        /// </summary>
        private void OnFetchMonthlyScoreCardCollectionCompleted(object state)
        {
            // Without a handler on FetchMonthlyScoreCardCollectionCompleted, the result and any
            // error are discarded.
            if ((this.FetchMonthlyScoreCardCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the typed args built from the generic ones, with e.Results
                // carrying the one-element array from OnEndFetchMonthlyScoreCardCollection.
                this.FetchMonthlyScoreCardCollectionCompleted(this, new FetchMonthlyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, which reaches handlers unchanged as the UserState of the
        /// completion.
        /// </summary>
        public void FetchMonthlyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int monthNumber)
        {
            this.FetchMonthlyScoreCardCollectionAsync(companyId, userId, unitIds, monthNumber, null);
        }

        /// <summary>
        /// Caches the monthly begin, end and completion delegates the first time it runs, then
        /// starts the call through InvokeAsync and returns without waiting for the service.
        /// </summary>
        public void FetchMonthlyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int monthNumber, object userState)
        {
            if ((this.onBeginFetchMonthlyScoreCardCollectionDelegate == null))
            {
                this.onBeginFetchMonthlyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMonthlyScoreCardCollection);
            }
            if ((this.onEndFetchMonthlyScoreCardCollectionDelegate == null))
            {
                this.onEndFetchMonthlyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchMonthlyScoreCardCollection);
            }
            if ((this.onFetchMonthlyScoreCardCollectionCompletedDelegate == null))
            {
                this.onFetchMonthlyScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMonthlyScoreCardCollectionCompleted);
            }
            // The monthly array mirrors the weekly one: company, user, units, then the month
            // number at index 3, matching the reads in OnBeginFetchMonthlyScoreCardCollection.
            base.InvokeAsync(this.onBeginFetchMonthlyScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        monthNumber}, this.onEndFetchMonthlyScoreCardCollectionDelegate, this.onFetchMonthlyScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the yearly collection call on the channel, passing the callback and asyncState
        /// through so ClientBase can track completion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchYearlyScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int yearNumber, System.AsyncCallback callback, object asyncState)
        {
            // All four business arguments go to the channel exactly as received; the year number
            // is not checked or adjusted here.
            return base.Channel.BeginFetchYearlyScoreCardCollection(companyId, userId, unitIds, yearNumber, callback, asyncState);
        }

        /// <summary>
        /// Ends the yearly call and returns the service's string payload; an error from the remote
        /// call is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchYearlyScoreCardCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchYearlyScoreCardCollection(result);
        }

        /// <summary>
        /// Unpacks the yearly arguments in the order FetchYearlyScoreCardCollectionAsync packed
        /// them, with the year number read from index 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchYearlyScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // The unit collection is handed on by reference, so the serializer reads the caller's
            // collection at the time the request is built.
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            int yearNumber = ((int)(inValues[3]));
            // The interface cast reaches the explicitly implemented
            // BeginFetchYearlyScoreCardCollection.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchYearlyScoreCardCollection(companyId, userId, unitIds, yearNumber, callback, asyncState);
        }

        /// <summary>
        /// Wraps the yearly string in a one-element array, because that is the return shape
        /// InvokeAsync requires of an end delegate.
        /// </summary>
        private object[] OnEndFetchYearlyScoreCardCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchYearlyScoreCardCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the yearly operation; state is always the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds.
        /// </summary>
        private void OnFetchYearlyScoreCardCollectionCompleted(object state)
        {
            // Skips the work entirely when no handler is attached, so an unobserved yearly call
            // leaves no trace of its result or error.
            if ((this.FetchYearlyScoreCardCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raises FetchYearlyScoreCardCollectionCompleted with this client as sender,
                // carrying Results, Error, Cancelled and UserState across unchanged.
                this.FetchYearlyScoreCardCollectionCompleted(this, new FetchYearlyScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without state; it forwards to the full overload with a null userState.
        /// </summary>
        public void FetchYearlyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int yearNumber)
        {
            this.FetchYearlyScoreCardCollectionAsync(companyId, userId, unitIds, yearNumber, null);
        }

        /// <summary>
        /// Lazily creates the yearly delegates, then queues the call. Because each field is checked
        /// on its own, a field left null is rebuilt without touching the others.
        /// </summary>
        public void FetchYearlyScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, int yearNumber, object userState)
        {
            if ((this.onBeginFetchYearlyScoreCardCollectionDelegate == null))
            {
                this.onBeginFetchYearlyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchYearlyScoreCardCollection);
            }
            if ((this.onEndFetchYearlyScoreCardCollectionDelegate == null))
            {
                this.onEndFetchYearlyScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchYearlyScoreCardCollection);
            }
            if ((this.onFetchYearlyScoreCardCollectionCompletedDelegate == null))
            {
                this.onFetchYearlyScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchYearlyScoreCardCollectionCompleted);
            }
            // The packed order (company, user, units, year) must match the indices in
            // OnBeginFetchYearlyScoreCardCollection. Swapping user and year, for instance, would
            // still unbox as int but would send the wrong values.
            base.InvokeAsync(this.onBeginFetchYearlyScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        yearNumber}, this.onEndFetchYearlyScoreCardCollectionDelegate, this.onFetchYearlyScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the call for one unit's previous weekly score card. Unlike the collection calls,
        /// it takes a single long unit id rather than a collection.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPreviousWeeklyScoreCard(int companyId, int userId, long unitId, int lastWeekNumber, System.AsyncCallback callback, object asyncState)
        {
            // The lastWeekNumber value goes to the service as given; no arithmetic on the week
            // happens on this side.
            return base.Channel.BeginFetchPreviousWeeklyScoreCard(companyId, userId, unitId, lastWeekNumber, callback, asyncState);
        }

        /// <summary>
        /// Completes the previous-weekly call and returns its string payload; an error from the
        /// remote call surfaces here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPreviousWeeklyScoreCard(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPreviousWeeklyScoreCard(result);
        }

        /// <summary>
        /// Reads the previous-weekly arguments back from the array built by
        /// FetchPreviousWeeklyScoreCardAsync, with a single unit id at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPreviousWeeklyScoreCard(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // Index 2 holds a value boxed as long, because the Async method's unitId parameter is
            // long, so the (long) unboxing succeeds. Had an int been boxed there, this unboxing
            // would throw InvalidCastException even though int converts to long implicitly.
            long unitId = ((long)(inValues[2]));
            int lastWeekNumber = ((int)(inValues[3]));
            // The interface cast is required to reach the explicit Begin implementation.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPreviousWeeklyScoreCard(companyId, userId, unitId, lastWeekNumber, callback, asyncState);
        }

        /// <summary>
        /// Returns the previous-weekly string as the only element of the result array.
        /// </summary>
        private object[] OnEndFetchPreviousWeeklyScoreCard(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPreviousWeeklyScoreCard(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the generic completion state for the previous-weekly call into its typed event.
        /// </summary>
        private void OnFetchPreviousWeeklyScoreCardCompleted(object state)
        {
            // When nothing subscribes to FetchPreviousWeeklyScoreCardCompleted, the completion is
            // ignored.
            if ((this.FetchPreviousWeeklyScoreCardCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Every field of the generic args is passed through; this method adds no
                // processing of its own.
                this.FetchPreviousWeeklyScoreCardCompleted(this, new FetchPreviousWeeklyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the previous-weekly call with no userState.
        /// </summary>
        public void FetchPreviousWeeklyScoreCardAsync(int companyId, int userId, long unitId, int lastWeekNumber)
        {
            this.FetchPreviousWeeklyScoreCardAsync(companyId, userId, unitId, lastWeekNumber, null);
        }

        /// <summary>
        /// Builds the three previous-weekly delegates once, then starts the call and returns
        /// immediately.
        /// </summary>
        public void FetchPreviousWeeklyScoreCardAsync(int companyId, int userId, long unitId, int lastWeekNumber, object userState)
        {
            if ((this.onBeginFetchPreviousWeeklyScoreCardDelegate == null))
            {
                this.onBeginFetchPreviousWeeklyScoreCardDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousWeeklyScoreCard);
            }
            if ((this.onEndFetchPreviousWeeklyScoreCardDelegate == null))
            {
                this.onEndFetchPreviousWeeklyScoreCardDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchPreviousWeeklyScoreCard);
            }
            if ((this.onFetchPreviousWeeklyScoreCardCompletedDelegate == null))
            {
                this.onFetchPreviousWeeklyScoreCardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPreviousWeeklyScoreCardCompleted);
            }
            // The unitId is boxed as long here, which is exactly the type
            // OnBeginFetchPreviousWeeklyScoreCard unboxes at index 2. Changing the parameter's
            // type on one side only would break that cast.
            base.InvokeAsync(this.onBeginFetchPreviousWeeklyScoreCardDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        lastWeekNumber}, this.onEndFetchPreviousWeeklyScoreCardDelegate, this.onFetchPreviousWeeklyScoreCardCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the previous-monthly call for one unit on the channel; the returned IAsyncResult
        /// must be given to EndFetchPreviousMonthlyScoreCard.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPreviousMonthlyScoreCard(int companyId, int userId, long unitId, int lastMonthNumber, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the arguments as received; the month value is not checked or shifted here.
            return base.Channel.BeginFetchPreviousMonthlyScoreCard(companyId, userId, unitId, lastMonthNumber, callback, asyncState);
        }

        /// <summary>
        /// Collects the previous-monthly string payload, or throws the call's failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPreviousMonthlyScoreCard(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPreviousMonthlyScoreCard(result);
        }

        /// <summary>
        /// Unpacks the previous-monthly arguments; the layout matches the previous-weekly one, with
        /// the month at index 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPreviousMonthlyScoreCard(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // The (long) cast relies on FetchPreviousMonthlyScoreCardAsync boxing its long unitId
            // parameter; a boxed int here would make the unboxing throw.
            long unitId = ((long)(inValues[2]));
            int lastMonthNumber = ((int)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPreviousMonthlyScoreCard(companyId, userId, unitId, lastMonthNumber, callback, asyncState);
        }

        /// <summary>
        /// Packs the previous-monthly string into the one-element array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndFetchPreviousMonthlyScoreCard(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPreviousMonthlyScoreCard(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handles completion of the previous-monthly call using the generic args passed as state.
        /// </summary>
        private void OnFetchPreviousMonthlyScoreCardCompleted(object state)
        {
            // With no subscriber, the payload and any error are dropped.
            if ((this.FetchPreviousMonthlyScoreCardCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the single-element result array, error, cancellation flag and userState
                // through to the typed event args.
                this.FetchPreviousMonthlyScoreCardCompleted(this, new FetchPreviousMonthlyScoreCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the previous-monthly call with a null userState.
        /// </summary>
        public void FetchPreviousMonthlyScoreCardAsync(int companyId, int userId, long unitId, int lastMonthNumber)
        {
            this.FetchPreviousMonthlyScoreCardAsync(companyId, userId, unitId, lastMonthNumber, null);
        }

        /// <summary>
        /// Creates the previous-monthly delegates on first use and starts the call without
        /// blocking.
        /// </summary>
        public void FetchPreviousMonthlyScoreCardAsync(int companyId, int userId, long unitId, int lastMonthNumber, object userState)
        {
            if ((this.onBeginFetchPreviousMonthlyScoreCardDelegate == null))
            {
                this.onBeginFetchPreviousMonthlyScoreCardDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPreviousMonthlyScoreCard);
            }
            if ((this.onEndFetchPreviousMonthlyScoreCardDelegate == null))
            {
                this.onEndFetchPreviousMonthlyScoreCardDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchPreviousMonthlyScoreCard);
            }
            if ((this.onFetchPreviousMonthlyScoreCardCompletedDelegate == null))
            {
                this.onFetchPreviousMonthlyScoreCardCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPreviousMonthlyScoreCardCompleted);
            }
            // Order (company, user, unit, month) must match the indices in
            // OnBeginFetchPreviousMonthlyScoreCard.
            base.InvokeAsync(this.onBeginFetchPreviousMonthlyScoreCardDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        lastMonthNumber}, this.onEndFetchPreviousMonthlyScoreCardDelegate, this.onFetchPreviousMonthlyScoreCardCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts fetching the current banded-field settings for a set of units. It takes only a
        /// company and a unit id collection, with no user id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchUnitBandedFieldCurrentSettingCollection(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState)
        {
            // The company and unit collection go to the channel unchanged, along with the callback
            // and state from InvokeAsync.
            return base.Channel.BeginFetchUnitBandedFieldCurrentSettingCollection(companyId, unitIds, callback, asyncState);
        }

        /// <summary>
        /// Ends the banded-field settings call and returns its string payload; an error from the
        /// remote call is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchUnitBandedFieldCurrentSettingCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchUnitBandedFieldCurrentSettingCollection(result);
        }

        /// <summary>
        /// The argument array for this operation has only two elements, so only indices 0 and 1 are
        /// read. Reading index 2 or 3, as the score-card methods do, would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchUnitBandedFieldCurrentSettingCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1, not 2, holds the unit collection here, because there is no user id ahead of
            // it.
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            // The interface cast reaches the explicitly implemented Begin method.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchUnitBandedFieldCurrentSettingCollection(companyId, unitIds, callback, asyncState);
        }

        /// <summary>
        /// Places the settings string at index 0 of the result array.
        /// </summary>
        private object[] OnEndFetchUnitBandedFieldCurrentSettingCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchUnitBandedFieldCurrentSettingCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the banded-field completion event from the generic state that InvokeAsync
        /// supplies.
        /// </summary>
        private void OnFetchUnitBandedFieldCurrentSettingCollectionCompleted(object state)
        {
            // If no handler is attached, the settings result and any error are discarded.
            if ((this.FetchUnitBandedFieldCurrentSettingCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the typed args built from Results, Error, Cancelled and UserState.
                this.FetchUnitBandedFieldCurrentSettingCollectionCompleted(this, new FetchUnitBandedFieldCurrentSettingCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the settings call with a null userState.
        /// </summary>
        public void FetchUnitBandedFieldCurrentSettingCollectionAsync(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds)
        {
            this.FetchUnitBandedFieldCurrentSettingCollectionAsync(companyId, unitIds, null);
        }

        /// <summary>
        /// Builds the settings delegates once, then queues the call with its two-element argument
        /// array.
        /// </summary>
        public void FetchUnitBandedFieldCurrentSettingCollectionAsync(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState)
        {
            if ((this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate == null))
            {
                this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitBandedFieldCurrentSettingCollection);
            }
            if ((this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate == null))
            {
                this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitBandedFieldCurrentSettingCollection);
            }
            if ((this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate == null))
            {
                this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitBandedFieldCurrentSettingCollectionCompleted);
            }
            // The two-element array {companyId, unitIds} must stay in the order
            // OnBeginFetchUnitBandedFieldCurrentSettingCollection reads it.
            base.InvokeAsync(this.onBeginFetchUnitBandedFieldCurrentSettingCollectionDelegate, new object[] {
                        companyId,
                        unitIds}, this.onEndFetchUnitBandedFieldCurrentSettingCollectionDelegate, this.onFetchUnitBandedFieldCurrentSettingCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the daily list call, which takes both a unit id collection and a collection of
        /// DateTime values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDailyListScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, System.AsyncCallback callback, object asyncState)
        {
            // Both collections go to the channel as received; nothing here checks that they are
            // non-empty or that their lengths relate.
            return base.Channel.BeginFetchDailyListScoreCardCollection(companyId, userId, unitIdCollection, dateCollection, callback, asyncState);
        }

        /// <summary>
        /// Finishes the daily list call, returning the string payload or throwing the call's
        /// failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDailyListScoreCardCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDailyListScoreCardCollection(result);
        }

        /// <summary>
        /// Unpacks the daily list arguments, with the unit collection at index 2 and the date
        /// collection at index 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyListScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // The cast must name ObservableCollection<System.DateTime> exactly; a collection of
            // another element type in this slot would fail the reference cast with
            // InvalidCastException.
            global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection = ((global::System.Collections.ObjectModel.ObservableCollection<System.DateTime>)(inValues[3]));
            // The explicit Begin implementation is reachable only through the interface cast.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchDailyListScoreCardCollection(companyId, userId, unitIdCollection, dateCollection, callback, asyncState);
        }

        /// <summary>
        /// Wraps the daily list string as the single element of the result array.
        /// </summary>
        private object[] OnEndFetchDailyListScoreCardCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchDailyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the generic completion state into the daily list's typed event.
        /// </summary>
        private void OnFetchDailyListScoreCardCollectionCompleted(object state)
        {
            // Without a subscriber, the daily list result and any error go unreported.
            if ((this.FetchDailyListScoreCardCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged.
                this.FetchDailyListScoreCardCollectionCompleted(this, new FetchDailyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the daily list call with no userState.
        /// </summary>
        public void FetchDailyListScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection)
        {
            this.FetchDailyListScoreCardCollectionAsync(companyId, userId, unitIdCollection, dateCollection, null);
        }

        /// <summary>
        /// Creates the daily list delegates on first use, then starts the call and returns
        /// immediately.
        /// </summary>
        public void FetchDailyListScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, object userState)
        {
            if ((this.onBeginFetchDailyListScoreCardCollectionDelegate == null))
            {
                this.onBeginFetchDailyListScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDailyListScoreCardCollection);
            }
            if ((this.onEndFetchDailyListScoreCardCollectionDelegate == null))
            {
                this.onEndFetchDailyListScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchDailyListScoreCardCollection);
            }
            if ((this.onFetchDailyListScoreCardCollectionCompletedDelegate == null))
            {
                this.onFetchDailyListScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyListScoreCardCollectionCompleted);
            }
            // Order (company, user, unit collection, date collection) must match the indices in
            // OnBeginFetchDailyListScoreCardCollection; swapping the two collections would make
            // the casts there throw.
            base.InvokeAsync(this.onBeginFetchDailyListScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIdCollection,
                        dateCollection}, this.onEndFetchDailyListScoreCardCollectionDelegate, this.onFetchDailyListScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the weekly list call, which takes a unit id collection and a collection of int
        /// tracking weeks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchWeeklyListScoreCardCollection(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, System.AsyncCallback callback, object asyncState)
        {
            // The tracking-week collection goes to the service as given; no week arithmetic
            // happens on this side.
            return base.Channel.BeginFetchWeeklyListScoreCardCollection(companyId, userId, unitIdCollection, trackingWeekCollection, callback, asyncState);
        }

        /// <summary>
        /// Completes the weekly list call and returns its string payload; an error from the remote
        /// call surfaces here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchWeeklyListScoreCardCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchWeeklyListScoreCardCollection(result);
        }

        /// <summary>
        /// Unpacks the weekly list arguments, with the unit ids at index 2 and the tracking weeks
        /// at index 3.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWeeklyListScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // The cast needs ObservableCollection<int>. A collection of long tracking weeks would
            // fail this cast, even though its elements could convert.
            global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection = ((global::System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            // The call is made through the interface because the Begin method is implemented
            // explicitly.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchWeeklyListScoreCardCollection(companyId, userId, unitIdCollection, trackingWeekCollection, callback, asyncState);
        }

        /// <summary>
        /// Packs the weekly list string into the one-element array that InvokeAsync requires.
        /// </summary>
        private object[] OnEndFetchWeeklyListScoreCardCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchWeeklyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler for the weekly list call; its state comes from InvokeAsync.
        /// </summary>
        private void OnFetchWeeklyListScoreCardCollectionCompleted(object state)
        {
            // Skips raising the event when nothing is subscribed, so the result and any error are
            // lost.
            if ((this.FetchWeeklyListScoreCardCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed weekly list args from the generic completion values.
                this.FetchWeeklyListScoreCardCollectionCompleted(this, new FetchWeeklyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the weekly list call with a null userState.
        /// </summary>
        public void FetchWeeklyListScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection)
        {
            this.FetchWeeklyListScoreCardCollectionAsync(companyId, userId, unitIdCollection, trackingWeekCollection, null);
        }

        /// <summary>
        /// Builds the weekly list delegates once, then starts the call; the outcome arrives only
        /// through FetchWeeklyListScoreCardCollectionCompleted.
        /// </summary>
        public void FetchWeeklyListScoreCardCollectionAsync(int companyId, int userId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, global::System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, object userState)
        {
            if ((this.onBeginFetchWeeklyListScoreCardCollectionDelegate == null))
            {
                this.onBeginFetchWeeklyListScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchWeeklyListScoreCardCollection);
            }
            if ((this.onEndFetchWeeklyListScoreCardCollectionDelegate == null))
            {
                this.onEndFetchWeeklyListScoreCardCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchWeeklyListScoreCardCollection);
            }
            if ((this.onFetchWeeklyListScoreCardCollectionCompletedDelegate == null))
            {
                this.onFetchWeeklyListScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWeeklyListScoreCardCollectionCompleted);
            }
            // The array order (company, user, unit collection, tracking weeks) must match the
            // indices in OnBeginFetchWeeklyListScoreCardCollection.
            base.InvokeAsync(this.onBeginFetchWeeklyListScoreCardCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitIdCollection,
                        trackingWeekCollection}, this.onEndFetchWeeklyListScoreCardCollectionDelegate, this.onFetchWeeklyListScoreCardCollectionCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
