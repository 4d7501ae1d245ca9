/*
 * Calls server operations on tracking units, unit tests, production runs and unit command sets
 * using the event-based asynchronous pattern on top of WCF's ClientBase. Each operation follows
 * one chain. A public XxxAsync method packs its arguments into an object array and passes three
 * delegates to InvokeAsync. The OnBegin delegate unpacks that array and calls the explicit
 * ISecureDataService Begin method, which forwards to the channel. The OnEnd delegate calls the
 * matching End method and wraps any return value in an array, and the OnCompleted callback raises
 * the XxxCompleted event with the results, error, cancellation flag and user state.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Starts the order-line save and returns at once. The outcome is reported only through the
        /// completion callback, never as a return value. The three delegates are created on the
        /// first call and stored in fields, so later calls on the same client reuse the same
        /// instances.
        /// </summary>
        public void SaveCalririaOrderLineAsync(int companyId, ElvoniaOrderLine instance, object userState)
        {
            // Each null check succeeds only until its field is first set. After that, every
            // InvokeAsync call from this client receives the same delegate instance.
            if ( this.onBeginSaveCalririaOrderLineDelegate == null )
            {
                this.onBeginSaveCalririaOrderLineDelegate = new BeginOperationDelegate(this.OnBeginSaveCalririaOrderLine);
            }
            if ( this.onEndSaveCalririaOrderLineDelegate == null )
            {
                this.onEndSaveCalririaOrderLineDelegate = new EndOperationDelegate(this.OnEndSaveCalririaOrderLine);
            }
            if ( this.onSaveCalririaOrderLineCompletedDelegate == null )
            {
                this.onSaveCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalririaOrderLineCompleted);
            }
            // The order of the argument array is the contract with OnBeginSaveCalririaOrderLine,
            // which unpacks by index; companyId must stay at index 0 and the order line at index
            // 1.
            this.InvokeAsync(this.onBeginSaveCalririaOrderLineDelegate, new object[] { companyId, instance }, this.onEndSaveCalririaOrderLineDelegate, this.onSaveCalririaOrderLineCompletedDelegate, userState);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// ISecureDataService reference. It forwards straight to the channel proxy, passing
        /// callback and asyncState through unchanged for the channel to use when the request
        /// finishes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginDeleteTrackingUnit(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteTrackingUnit(companyId, trackingUnit, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BeginDeleteTrackingUnit. As in any Begin/End
        /// pair, a fault or communication error from the call is raised here, when the result is
        /// ended, not at Begin.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTrackingUnit(IAsyncResult result)
        {
            base.Channel.EndDeleteTrackingUnit(result);
        }

        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync passes back the array built in
        /// DeleteTrackingUnitAsync, so index 0 holds the company id and index 1 the unit. The cast
        /// to ISecureDataService is needed because the Begin method is an explicit implementation
        /// and cannot be called as an ordinary member.
        /// </summary>
        private IAsyncResult OnBeginDeleteTrackingUnit(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // DeleteTrackingUnitAsync types this argument as Unit, so this cast only ever sees a
            // Unit or null. A null is forwarded unchanged to the channel.
            Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit = ((Pelratia.AdvancedServices.TrackerConfiguration.Unit)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTrackingUnit(companyId, trackingUnit, callback, asyncState);
        }

        /// <summary>
        /// Returns null because the delete produces no value. As a result, the completion for this
        /// operation carries no results, which is why OnDeleteTrackingUnitCompleted builds a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteTrackingUnit(IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteTrackingUnit(result);
            return null;
        }

        /// <summary>
        /// InvokeAsync posts this as the SendOrPostCallback when the call finishes, so handlers run
        /// on the synchronization context captured when the call started, such as a UI thread where
        /// one exists. state holds the InvokeAsyncCompletedEventArgs produced by InvokeAsync.
        /// </summary>
        private void OnDeleteTrackingUnitCompleted(object state)
        {
            // If no handler is subscribed, the completion is dropped here, and any Error from
            // EndDeleteTrackingUnit goes unobserved.
            if ( (this.DeleteTrackingUnitCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only the error, cancellation flag and user state are copied. Handlers must check
                // Error before treating the unit as deleted.
                this.DeleteTrackingUnitCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state. Callers that start several deletes at once and need to tell
        /// the completions apart should use the overload below with their own token.
        /// </summary>
        public void DeleteTrackingUnitAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit)
        {
            this.DeleteTrackingUnitAsync(companyId, trackingUnit, null);
        }

        public void DeleteTrackingUnitAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.Unit trackingUnit, object userState)
        {
            if ( (this.onBeginDeleteTrackingUnitDelegate == null) )
            {
                this.onBeginDeleteTrackingUnitDelegate = new BeginOperationDelegate(this.OnBeginDeleteTrackingUnit);
            }
            if ( (this.onEndDeleteTrackingUnitDelegate == null) )
            {
                this.onEndDeleteTrackingUnitDelegate = new EndOperationDelegate(this.OnEndDeleteTrackingUnit);
            }
            if ( (this.onDeleteTrackingUnitCompletedDelegate == null) )
            {
                this.onDeleteTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrackingUnitCompleted);
            }
            // Example: DeleteTrackingUnitAsync(5, unit, token) builds { 5, unit }.
            // OnBeginDeleteTrackingUnit reads 5 from index 0 and unit from index 1, and token
            // returns as UserState in the DeleteTrackingUnitCompleted arguments.
            this.InvokeAsync(this.onBeginDeleteTrackingUnitDelegate, new object[] { companyId, trackingUnit }, this.onEndDeleteTrackingUnitDelegate, this.onDeleteTrackingUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Only the company id scopes this request. The reply is a single string, read by
        /// EndFetchTrackingUnitTypes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchTrackingUnitTypes(int companyId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnitTypes(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string from the channel as is. This class does no parsing, so interpreting
        /// the text is left to whoever handles the completed event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingUnitTypes(IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnitTypes(result);
        }

        /// <summary>
        /// Expects a one-element array, matching the { companyId } built in
        /// FetchTrackingUnitTypesAsync. A longer array would still work, because only index 0 is
        /// read.
        /// </summary>
        private IAsyncResult OnBeginFetchTrackingUnitTypes(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnitTypes(companyId, callback, asyncState);
        }

        /// <summary>
        /// The string becomes the only element of the array, because EndOperationDelegate must
        /// return object[]. That whole array then reaches FetchTrackingUnitTypesCompletedEventArgs
        /// as e.Results.
        /// </summary>
        private object[] OnEndFetchTrackingUnitTypes(IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnitTypes(result);
            return new object[] { retVal };
        }

        private void OnFetchTrackingUnitTypesCompleted(object state)
        {
            if ( (this.FetchTrackingUnitTypesCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Unlike the delete handler, this one passes e.Results on, so the fetched string
                // reaches subscribers. When the call failed, Error is set instead and handlers
                // should check it first.
                this.FetchTrackingUnitTypesCompleted(this, new FetchTrackingUnitTypesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state, so the completed event reports UserState as null.
        /// </summary>
        public void FetchTrackingUnitTypesAsync(int companyId)
        {
            this.FetchTrackingUnitTypesAsync(companyId, null);
        }

        public void FetchTrackingUnitTypesAsync(int companyId, object userState)
        {
            if ( (this.onBeginFetchTrackingUnitTypesDelegate == null) )
            {
                this.onBeginFetchTrackingUnitTypesDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnitTypes);
            }
            if ( (this.onEndFetchTrackingUnitTypesDelegate == null) )
            {
                this.onEndFetchTrackingUnitTypesDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnitTypes);
            }
            if ( (this.onFetchTrackingUnitTypesCompletedDelegate == null) )
            {
                this.onFetchTrackingUnitTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTypesCompleted);
            }
            // Uses the same lazy delegate setup as the delete operation. Here the argument array
            // has one element, the company id, which OnBeginFetchTrackingUnitTypes unboxes as int.
            this.InvokeAsync(this.onBeginFetchTrackingUnitTypesDelegate, new object[] { companyId }, this.onEndFetchTrackingUnitTypesDelegate, this.onFetchTrackingUnitTypesCompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same shape as the unit-types fetch. Only the channel operation called and the
        /// event raised differ, and the result is again one string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchTrackingUnitTesters(int companyId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnitTesters(companyId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingUnitTesters(IAsyncResult result)
        {
            // As with every End call in this class, any service fault is raised here and then
            // reported to InvokeAsync's completion as Error.
            return base.Channel.EndFetchTrackingUnitTesters(result);
        }

        private IAsyncResult OnBeginFetchTrackingUnitTesters(object[] inValues, AsyncCallback callback, object asyncState)
        {
            // The company id was boxed as int by FetchTrackingUnitTestersAsync, so this exact-type
            // unbox succeeds.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnitTesters(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnitTesters(IAsyncResult result)
        {
            // Wraps the tester string as the sole result element, in the same position the other
            // fetches use.
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnitTesters(result);
            return new object[] { retVal };
        }

        private void OnFetchTrackingUnitTestersCompleted(object state)
        {
            if ( (this.FetchTrackingUnitTestersCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive the tester string through
                // FetchTrackingUnitTestersCompletedEventArgs, on the context captured when
                // FetchTrackingUnitTestersAsync was called.
                this.FetchTrackingUnitTestersCompleted(this, new FetchTrackingUnitTestersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackingUnitTestersAsync(int companyId)
        {
            this.FetchTrackingUnitTestersAsync(companyId, null);
        }

        /// <summary>
        /// On the first call, all three delegate fields for this operation are filled, and every
        /// later call reuses them.
        /// </summary>
        public void FetchTrackingUnitTestersAsync(int companyId, object userState)
        {
            if ( (this.onBeginFetchTrackingUnitTestersDelegate == null) )
            {
                this.onBeginFetchTrackingUnitTestersDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnitTesters);
            }
            if ( (this.onEndFetchTrackingUnitTestersDelegate == null) )
            {
                this.onEndFetchTrackingUnitTestersDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnitTesters);
            }
            if ( (this.onFetchTrackingUnitTestersCompletedDelegate == null) )
            {
                this.onFetchTrackingUnitTestersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTestersCompleted);
            }
            this.InvokeAsync(this.onBeginFetchTrackingUnitTestersDelegate, new object[] { companyId }, this.onEndFetchTrackingUnitTestersDelegate, this.onFetchTrackingUnitTestersCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the test-definitions request for one company to the channel, passing callback
        /// and asyncState through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchTrackingUnitTestDefinitions(int companyId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnitTestDefinitions(companyId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackingUnitTestDefinitions(IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnitTestDefinitions(result);
        }

        private IAsyncResult OnBeginFetchTrackingUnitTestDefinitions(object[] inValues, AsyncCallback callback, object asyncState)
        {
            // Reads only index 0, the company id placed there by
            // FetchTrackingUnitTestDefinitionsAsync.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnitTestDefinitions(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnitTestDefinitions(IAsyncResult result)
        {
            // The definitions come back as one string, wrapped so that InvokeAsync can hand them
            // to the completion callback.
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnitTestDefinitions(result);
            return new object[] { retVal };
        }

        private void OnFetchTrackingUnitTestDefinitionsCompleted(object state)
        {
            if ( (this.FetchTrackingUnitTestDefinitionsCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // If nobody has subscribed to FetchTrackingUnitTestDefinitionsCompleted, the
                // fetched string and any error are dropped.
                this.FetchTrackingUnitTestDefinitionsCompleted(this, new FetchTrackingUnitTestDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackingUnitTestDefinitionsAsync(int companyId)
        {
            this.FetchTrackingUnitTestDefinitionsAsync(companyId, null);
        }

        public void FetchTrackingUnitTestDefinitionsAsync(int companyId, object userState)
        {
            if ( (this.onBeginFetchTrackingUnitTestDefinitionsDelegate == null) )
            {
                this.onBeginFetchTrackingUnitTestDefinitionsDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnitTestDefinitions);
            }
            if ( (this.onEndFetchTrackingUnitTestDefinitionsDelegate == null) )
            {
                this.onEndFetchTrackingUnitTestDefinitionsDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnitTestDefinitions);
            }
            if ( (this.onFetchTrackingUnitTestDefinitionsCompletedDelegate == null) )
            {
                this.onFetchTrackingUnitTestDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitTestDefinitionsCompleted);
            }
            // Example: FetchTrackingUnitTestDefinitionsAsync(9) uses the one-argument overload, so
            // the array is { 9 } and UserState later arrives as null.
            this.InvokeAsync(this.onBeginFetchTrackingUnitTestDefinitionsDelegate, new object[] { companyId }, this.onEndFetchTrackingUnitTestDefinitionsDelegate, this.onFetchTrackingUnitTestDefinitionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one unit test result for the company. Unlike DeleteTrackingUnit, this save returns
        /// a string, so it completes through the results path rather than the plain
        /// AsyncCompletedEventArgs path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginSaveTest(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveTest(companyId, unitTestResult, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTest(IAsyncResult result)
        {
            return base.Channel.EndSaveTest(result);
        }

        private IAsyncResult OnBeginSaveTest(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds the UnitTestResult placed there by SaveTestAsync. A null result is
            // passed through to the channel unchanged.
            Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult = ((Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTest(companyId, unitTestResult, callback, asyncState);
        }

        private object[] OnEndSaveTest(IAsyncResult result)
        {
            // The string returned by the save is kept as the single result element, not discarded
            // as it is for void operations.
            string retVal = ((ISecureDataService)(this)).EndSaveTest(result);
            return new object[] { retVal };
        }

        private void OnSaveTestCompleted(object state)
        {
            if ( (this.SaveTestCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get the string returned by the save through
                // SaveTestCompletedEventArgs. Nothing in this class inspects it.
                this.SaveTestCompleted(this, new SaveTestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveTestAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult)
        {
            this.SaveTestAsync(companyId, unitTestResult, null);
        }

        public void SaveTestAsync(int companyId, Pelratia.AdvancedServices.TrackerConfiguration.UnitTestResult unitTestResult, object userState)
        {
            if ( (this.onBeginSaveTestDelegate == null) )
            {
                this.onBeginSaveTestDelegate = new BeginOperationDelegate(this.OnBeginSaveTest);
            }
            if ( (this.onEndSaveTestDelegate == null) )
            {
                this.onEndSaveTestDelegate = new EndOperationDelegate(this.OnEndSaveTest);
            }
            if ( (this.onSaveTestCompletedDelegate == null) )
            {
                this.onSaveTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTestCompleted);
            }
            // Example: SaveTestAsync(3, result) goes through the overload without a user state and
            // builds { 3, result }. SaveTestCompleted later reports UserState as null.
            this.InvokeAsync(this.onBeginSaveTestDelegate, new object[] { companyId, unitTestResult }, this.onEndSaveTestDelegate, this.onSaveTestCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches production runs for a company. It has the same one-argument shape as the other
        /// company-scoped fetches, and its result is a string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchProductionRuns(int companyId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchProductionRuns(companyId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchProductionRuns(IAsyncResult result)
        {
            return base.Channel.EndFetchProductionRuns(result);
        }

        private IAsyncResult OnBeginFetchProductionRuns(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The cast to ISecureDataService reaches the explicit Begin method above, which in
            // turn calls the channel.
            return ((ISecureDataService)(this)).BeginFetchProductionRuns(companyId, callback, asyncState);
        }

        private object[] OnEndFetchProductionRuns(IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchProductionRuns(result);
            // The production-run string becomes element 0 of the results array passed to the
            // completion.
            return new object[] { retVal };
        }

        private void OnFetchProductionRunsCompleted(object state)
        {
            if ( (this.FetchProductionRunsCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers read the payload from FetchProductionRunsCompletedEventArgs, built from
                // e.Results with the error, cancellation flag and user state.
                this.FetchProductionRunsCompleted(this, new FetchProductionRunsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchProductionRunsAsync(int companyId)
        {
            this.FetchProductionRunsAsync(companyId, null);
        }

        public void FetchProductionRunsAsync(int companyId, object userState)
        {
            if ( (this.onBeginFetchProductionRunsDelegate == null) )
            {
                this.onBeginFetchProductionRunsDelegate = new BeginOperationDelegate(this.OnBeginFetchProductionRuns);
            }
            if ( (this.onEndFetchProductionRunsDelegate == null) )
            {
                this.onEndFetchProductionRunsDelegate = new EndOperationDelegate(this.OnEndFetchProductionRuns);
            }
            if ( (this.onFetchProductionRunsCompletedDelegate == null) )
            {
                this.onFetchProductionRunsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductionRunsCompleted);
            }
            // The user state passed here is returned unchanged as UserState in the completed
            // event, which lets overlapping calls be matched to their replies.
            this.InvokeAsync(this.onBeginFetchProductionRunsDelegate, new object[] { companyId }, this.onEndFetchProductionRunsDelegate, this.onFetchProductionRunsCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the company-only fetches, this one also takes a unit id as a long, passed to the
        /// channel alongside the company id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchUnitTestsForUnit(int companyId, long unitId, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchUnitTestsForUnit(companyId, unitId, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitTestsForUnit(IAsyncResult result)
        {
            return base.Channel.EndFetchUnitTestsForUnit(result);
        }

        private IAsyncResult OnBeginFetchUnitTestsForUnit(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // An unbox must match the exact boxed type. FetchUnitTestsForUnitAsync takes unitId as
            // long, so an int argument such as 42 is widened to 42L before boxing and this cast
            // succeeds. Unboxing the same value as int would throw InvalidCastException.
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchUnitTestsForUnit(companyId, unitId, callback, asyncState);
        }

        private object[] OnEndFetchUnitTestsForUnit(IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitTestsForUnit(result);
            // The unit tests arrive as one string and are wrapped for the completion in the same
            // way as the other fetches.
            return new object[] { retVal };
        }

        private void OnFetchUnitTestsForUnitCompleted(object state)
        {
            if ( (this.FetchUnitTestsForUnitCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised on the captured context, with e.Results carrying the string and e.Error
                // set if the call failed.
                this.FetchUnitTestsForUnitCompleted(this, new FetchUnitTestsForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnitTestsForUnitAsync(int companyId, long unitId)
        {
            this.FetchUnitTestsForUnitAsync(companyId, unitId, null);
        }

        public void FetchUnitTestsForUnitAsync(int companyId, long unitId, object userState)
        {
            if ( (this.onBeginFetchUnitTestsForUnitDelegate == null) )
            {
                this.onBeginFetchUnitTestsForUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitTestsForUnit);
            }
            if ( (this.onEndFetchUnitTestsForUnitDelegate == null) )
            {
                this.onEndFetchUnitTestsForUnitDelegate = new EndOperationDelegate(this.OnEndFetchUnitTestsForUnit);
            }
            if ( (this.onFetchUnitTestsForUnitCompletedDelegate == null) )
            {
                this.onFetchUnitTestsForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitTestsForUnitCompleted);
            }
            // Example: FetchUnitTestsForUnitAsync(7, 42) builds { 7, 42L }, which is read back as
            // companyId 7 and unitId 42.
            this.InvokeAsync(this.onBeginFetchUnitTestsForUnitDelegate, new object[] { companyId, unitId }, this.onEndFetchUnitTestsForUnitDelegate, this.onFetchUnitTestsForUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Filters command sets by an integer status and a creation date, both passed unchanged to
        /// the channel. How the DateTime is sent is left to the channel's serializer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchUnitCommandSetCollection(int companyId, int status, System.DateTime createdAfterDate, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchUnitCommandSetCollection(companyId, status, createdAfterDate, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitCommandSetCollection(IAsyncResult result)
        {
            return base.Channel.EndFetchUnitCommandSetCollection(result);
        }

        private IAsyncResult OnBeginFetchUnitCommandSetCollection(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int status = ((int)(inValues[1]));
            // The array holds the company id, status and date, in that order. DateTime is a
            // struct, so this unbox produces a copy of the boxed value.
            System.DateTime createdAfterDate = ((System.DateTime)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchUnitCommandSetCollection(companyId, status, createdAfterDate, callback, asyncState);
        }

        private object[] OnEndFetchUnitCommandSetCollection(IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchUnitCommandSetCollection(result);
            // The command-set collection comes back as a single string.
            return new object[] { retVal };
        }

        private void OnFetchUnitCommandSetCollectionCompleted(object state)
        {
            if ( (this.FetchUnitCommandSetCollectionCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // If the call failed, Error is set, and subscribers should check it before reading
                // the results.
                this.FetchUnitCommandSetCollectionCompleted(this, new FetchUnitCommandSetCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnitCommandSetCollectionAsync(int companyId, int status, System.DateTime createdAfterDate)
        {
            this.FetchUnitCommandSetCollectionAsync(companyId, status, createdAfterDate, null);
        }

        public void FetchUnitCommandSetCollectionAsync(int companyId, int status, System.DateTime createdAfterDate, object userState)
        {
            if ( (this.onBeginFetchUnitCommandSetCollectionDelegate == null) )
            {
                this.onBeginFetchUnitCommandSetCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitCommandSetCollection);
            }
            if ( (this.onEndFetchUnitCommandSetCollectionDelegate == null) )
            {
                this.onEndFetchUnitCommandSetCollectionDelegate = new EndOperationDelegate(this.OnEndFetchUnitCommandSetCollection);
            }
            if ( (this.onFetchUnitCommandSetCollectionCompletedDelegate == null) )
            {
                this.onFetchUnitCommandSetCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandSetCollectionCompleted);
            }
            // Example: FetchUnitCommandSetCollectionAsync(2, 1, someDate) builds { 2, 1, someDate
            // }, which is read back as companyId 2, status 1 and createdAfterDate someDate.
            this.InvokeAsync(this.onBeginFetchUnitCommandSetCollectionDelegate, new object[] { companyId, status, createdAfterDate }, this.onEndFetchUnitCommandSetCollectionDelegate, this.onFetchUnitCommandSetCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// The parameter order here is company id, imei, status, with status last, whereas
        /// FetchUnitCommandSetCollection puts status second. The array built in
        /// FetchUnitCommandSetCollectionForImeiAsync and the unpacking below must follow this
        /// order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginFetchUnitCommandSetCollectionForImei(int companyId, long imei, int status, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchUnitCommandSetCollectionForImei(companyId, imei, status, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchUnitCommandSetCollectionForImei(IAsyncResult result)
        {
            return base.Channel.EndFetchUnitCommandSetCollectionForImei(result);
        }

        private IAsyncResult OnBeginFetchUnitCommandSetCollectionForImei(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // imei at index 1 is a long and status at index 2 is an int. Swapping them in the
            // array would make both unboxes throw InvalidCastException, because each boxed value
            // keeps its exact type.
            long imei = ((long)(inValues[1]));
            int status = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchUnitCommandSetCollectionForImei(companyId, imei, status, callback, asyncState);
        }

        private object[] OnEndFetchUnitCommandSetCollectionForImei(IAsyncResult result)
        {
            // The string result is wrapped as the only element, like the other command-set fetch.
            string retVal = ((ISecureDataService)(this)).EndFetchUnitCommandSetCollectionForImei(result);
            return new object[] { retVal };
        }

        private void OnFetchUnitCommandSetCollectionForImeiCompleted(object state)
        {
            if ( (this.FetchUnitCommandSetCollectionForImeiCompleted != null) )
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers receive the string result for this imei and status, together with
                // any error and the user state.
                this.FetchUnitCommandSetCollectionForImeiCompleted(this, new FetchUnitCommandSetCollectionForImeiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchUnitCommandSetCollectionForImeiAsync(int companyId, long imei, int status)
        {
            this.FetchUnitCommandSetCollectionForImeiAsync(companyId, imei, status, null);
        }

        public void FetchUnitCommandSetCollectionForImeiAsync(int companyId, long imei, int status, object userState)
        {
            if ( (this.onBeginFetchUnitCommandSetCollectionForImeiDelegate == null) )
            {
                this.onBeginFetchUnitCommandSetCollectionForImeiDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitCommandSetCollectionForImei);
            }
            if ( (this.onEndFetchUnitCommandSetCollectionForImeiDelegate == null) )
            {
                this.onEndFetchUnitCommandSetCollectionForImeiDelegate = new EndOperationDelegate(this.OnEndFetchUnitCommandSetCollectionForImei);
            }
            if ( (this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate == null) )
            {
                this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitCommandSetCollectionForImeiCompleted);
            }
            // Example: FetchUnitCommandSetCollectionForImeiAsync(4, imei, 0) builds { 4, imei, 0
            // }, with imei boxed as long because of the parameter type.
            this.InvokeAsync(this.onBeginFetchUnitCommandSetCollectionForImeiDelegate, new object[] { companyId, imei, status }, this.onEndFetchUnitCommandSetCollectionForImeiDelegate, this.onFetchUnitCommandSetCollectionForImeiCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the cancel request for the command set identified by id to the channel. Like
        /// the delete, its End has no return value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IAsyncResult ISecureDataService.BeginUnitCommandSetCancel(int companyId, long id, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUnitCommandSetCancel(companyId, id, callback, asyncState);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndUnitCommandSetCancel(IAsyncResult result)
        {
            base.Channel.EndUnitCommandSetCancel(result);
        }

        private IAsyncResult OnBeginUnitCommandSetCancel(object[] inValues, AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The id must have been boxed as a long for this unbox to succeed. A boxed int in this
            // position would throw InvalidCastException.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginUnitCommandSetCancel(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns null because the cancel produces no result, so a completion for this operation
        /// has no results to pass on.
        /// </summary>
        private object[] OnEndUnitCommandSetCancel(IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndUnitCommandSetCancel(result);
            return null;
        }
    }
}
