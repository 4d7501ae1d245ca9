/*
 * Client-side asynchronous wrappers for remote data-service operations on accounting periods and
 * invoice frequencies, plus one currency delete, built on ClientBase's event-based async pattern.
 * Each operation has three parts. An explicit IDataService Begin/End pair forwards straight to the
 * channel. Private OnBegin/OnEnd/On...Completed adapters translate between the object[] argument
 * and result arrays that InvokeAsync uses and the typed channel calls. A public ...Async method
 * lazily caches the three adapter delegates in instance fields and hands them to base.InvokeAsync.
 * Results come back only through the matching ...Completed event, whose arguments carry the
 * results, any error, the cancellation flag and the caller's userState.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event for this call
        /// cannot be told apart from other concurrent delete calls by its UserState.
        /// </summary>
        public void DeleteCurrencyAsync(Pelratia.AdvancedServices.TradeLedger.Currency instance)
        {
            this.DeleteCurrencyAsync(instance, null);
        }
        
        /// <summary>
        /// Starts the currency delete without blocking; the outcome is reported later through the
        /// completion delegate rather than returned or thrown here.
        /// </summary>
        public void DeleteCurrencyAsync(Pelratia.AdvancedServices.TradeLedger.Currency instance, object userState)
        {
            // Each of the three delegates is built on the first call and kept in its field, so
            // later calls on the same client reuse the same delegate instances instead of
            // allocating new ones.
            if ((this.onBeginDeleteCurrencyDelegate == null))
            {
                this.onBeginDeleteCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCurrency);
            }
            if ((this.onEndDeleteCurrencyDelegate == null))
            {
                this.onEndDeleteCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCurrency);
            }
            if ((this.onDeleteCurrencyCompletedDelegate == null))
            {
                this.onDeleteCurrencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCurrencyCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, calls the end delegate
            // when the channel completes, and posts the completion callback to the synchronization
            // context captured at this call, so event handlers run on the caller's context (for
            // example a UI thread).
            base.InvokeAsync(this.onBeginDeleteCurrencyDelegate, new object[] {
                        instance}, this.onEndDeleteCurrencyDelegate, this.onDeleteCurrencyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense by EditorBrowsable Advanced;
        /// callers reach it only through an IDataService reference, which is why the OnBegin
        /// adapter below casts this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchAccountingPeriodCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Forwards directly to the channel proxy; the company id goes to the service unchanged
            // and the callback and asyncState belong to the InvokeAsync machinery.
            return base.Channel.BeginFetchAccountingPeriodCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the collection fetch and returns the service's string result as is; no parsing
        /// happens on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchAccountingPeriodCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchAccountingPeriodCollection(result);
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter: InvokeAsync supplies the argument array built in
        /// FetchAccountingPeriodCollectionAsync, and this unpacks it into the typed channel call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAccountingPeriodCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes index 0 as int; this matches only because
            // FetchAccountingPeriodCollectionAsync boxes an int at that position, so both sides
            // must change together if the parameter type changes.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchAccountingPeriodCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: finishes the channel call and repackages the typed result
        /// as the object[] that InvokeAsync passes on as e.Results.
        /// </summary>
        private object[] OnEndFetchAccountingPeriodCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchAccountingPeriodCollection(result);
            // The single string goes at index 0; the completed event arguments are built from this
            // array, so its position is what subscribers receive.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback run on the captured synchronization context once the call has
        /// finished, successfully or not.
        /// </summary>
        private void OnFetchAccountingPeriodCollectionCompleted(object state)
        {
            // With no subscriber attached, the result and any error are discarded and nothing is
            // reported.
            if ((this.FetchAccountingPeriodCollectionCompleted != null))
            {
                // InvokeAsync always posts its InvokeAsyncCompletedEventArgs as the state object,
                // so this cast matches what the base class supplies.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancellation flag and userState into the
                // operation-specific event args; when the end call threw, the exception arrives in
                // e.Error instead of being raised to the caller.
                this.FetchAccountingPeriodCollectionCompleted(this, new FetchAccountingPeriodCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without correlation state; the event's UserState will be null.
        /// </summary>
        public void FetchAccountingPeriodCollectionAsync(int companyId)
        {
            this.FetchAccountingPeriodCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Public entry point for fetching all accounting periods of one company; subscribe to
        /// FetchAccountingPeriodCollectionCompleted before calling, since the result is delivered
        /// only there.
        /// </summary>
        public void FetchAccountingPeriodCollectionAsync(int companyId, object userState)
        {
            // Lazy creation of the begin adapter; the null check means the delegate is created
            // once per client instance.
            if ((this.onBeginFetchAccountingPeriodCollectionDelegate == null))
            {
                this.onBeginFetchAccountingPeriodCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAccountingPeriodCollection);
            }
            if ((this.onEndFetchAccountingPeriodCollectionDelegate == null))
            {
                this.onEndFetchAccountingPeriodCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAccountingPeriodCollection);
            }
            if ((this.onFetchAccountingPeriodCollectionCompletedDelegate == null))
            {
                this.onFetchAccountingPeriodCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAccountingPeriodCollectionCompleted);
            }
            // The company id is boxed into a one-element array, which
            // OnBeginFetchAccountingPeriodCollection reads back from index 0.
            base.InvokeAsync(this.onBeginFetchAccountingPeriodCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchAccountingPeriodCollectionDelegate, this.onFetchAccountingPeriodCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for fetching a single accounting period by its long identifier, forwarded
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchAccountingPeriod(long id, System.AsyncCallback callback, object asyncState)
        {
            // Passes the id, callback and state through untouched; any transport failure surfaces
            // later from the End call.
            return base.Channel.BeginFetchAccountingPeriod(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string payload for one period; its content is not inspected here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchAccountingPeriod(System.IAsyncResult result)
        {
            // Calling End on the channel blocks until the reply arrives and rethrows any fault,
            // which InvokeAsync then turns into the event's Error.
            return base.Channel.EndFetchAccountingPeriod(result);
        }
        
        /// <summary>
        /// Adapter that recovers the id from the argument array and starts the typed channel call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAccountingPeriod(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing requires the boxed value to be exactly a long; FetchAccountingPeriodAsync
            // boxes its long parameter, so for an id of 42 the array holds a boxed long 42 and the
            // cast succeeds, while a boxed int would throw InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchAccountingPeriod(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the fetched string as the first and only element of the result array.
        /// </summary>
        private object[] OnEndFetchAccountingPeriod(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchAccountingPeriod(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchAccountingPeriodCompleted on the captured context if anyone is subscribed.
        /// </summary>
        private void OnFetchAccountingPeriodCompleted(object state)
        {
            if ((this.FetchAccountingPeriodCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The userState passed to FetchAccountingPeriodAsync comes back here as
                // e.UserState, letting a caller match several outstanding fetches to their
                // replies.
                this.FetchAccountingPeriodCompleted(this, new FetchAccountingPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument overload forwarding with a null userState.
        /// </summary>
        public void FetchAccountingPeriodAsync(long id)
        {
            this.FetchAccountingPeriodAsync(id, null);
        }
        
        /// <summary>
        /// Starts fetching one accounting period by id; the method returns at once and reports only
        /// through the completed event.
        /// </summary>
        public void FetchAccountingPeriodAsync(long id, object userState)
        {
            // Creates the begin, end and completion delegates on first use and caches them in
            // fields for all later fetches.
            if ((this.onBeginFetchAccountingPeriodDelegate == null))
            {
                this.onBeginFetchAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAccountingPeriod);
            }
            if ((this.onEndFetchAccountingPeriodDelegate == null))
            {
                this.onEndFetchAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAccountingPeriod);
            }
            if ((this.onFetchAccountingPeriodCompletedDelegate == null))
            {
                this.onFetchAccountingPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAccountingPeriodCompleted);
            }
            // The id becomes element 0 of the argument array consumed by
            // OnBeginFetchAccountingPeriod.
            base.InvokeAsync(this.onBeginFetchAccountingPeriodDelegate, new object[] {
                        id}, this.onEndFetchAccountingPeriodDelegate, this.onFetchAccountingPeriodCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving an accounting period; the entity instance is handed to the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState)
        {
            // The instance reference goes straight to the channel, so whatever state it has when
            // the call starts is what is sent.
            return base.Channel.BeginSaveAccountingPeriod(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save completes with a string reply from the service, passed back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveAccountingPeriod(System.IAsyncResult result)
        {
            return base.Channel.EndSaveAccountingPeriod(result);
        }
        
        /// <summary>
        /// Adapter that recovers the AccountingPeriod from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveAccountingPeriod(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A reference-type cast of a null element succeeds and yields null, so a null instance
            // passed to SaveAccountingPeriodAsync reaches the channel call as null.
            Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance = ((Pelratia.AdvancedServices.TradeLedger.AccountingPeriod)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveAccountingPeriod(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save reply into the result array for the completed event.
        /// </summary>
        private object[] OnEndSaveAccountingPeriod(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveAccountingPeriod(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the save outcome to SaveAccountingPeriodCompleted subscribers on the captured
        /// context.
        /// </summary>
        private void OnSaveAccountingPeriodCompleted(object state)
        {
            if ((this.SaveAccountingPeriodCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed save is reported through the Error property of these event args, not by
                // an exception from SaveAccountingPeriodAsync.
                this.SaveAccountingPeriodCompleted(this, new SaveAccountingPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void SaveAccountingPeriodAsync(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance)
        {
            this.SaveAccountingPeriodAsync(instance, null);
        }
        
        /// <summary>
        /// Starts an asynchronous save of the given period; completion, including any service
        /// fault, is reported through SaveAccountingPeriodCompleted.
        /// </summary>
        public void SaveAccountingPeriodAsync(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, object userState)
        {
            // Builds the cached begin adapter the first time a save is requested on this client.
            if ((this.onBeginSaveAccountingPeriodDelegate == null))
            {
                this.onBeginSaveAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveAccountingPeriod);
            }
            if ((this.onEndSaveAccountingPeriodDelegate == null))
            {
                this.onEndSaveAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveAccountingPeriod);
            }
            if ((this.onSaveAccountingPeriodCompletedDelegate == null))
            {
                this.onSaveAccountingPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAccountingPeriodCompleted);
            }
            // The instance is the sole argument and is read back from index 0 by
            // OnBeginSaveAccountingPeriod.
            base.InvokeAsync(this.onBeginSaveAccountingPeriodDelegate, new object[] {
                        instance}, this.onEndSaveAccountingPeriodDelegate, this.onSaveAccountingPeriodCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for deleting an accounting period, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteAccountingPeriod(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing, so End only completes the call and surfaces any
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteAccountingPeriod(System.IAsyncResult result)
        {
            base.Channel.EndDeleteAccountingPeriod(result);
        }
        
        /// <summary>
        /// Adapter that unpacks the period to delete and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAccountingPeriod(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance = ((Pelratia.AdvancedServices.TradeLedger.AccountingPeriod)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteAccountingPeriod(instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to pack for a delete, so this adapter only completes the call.
        /// </summary>
        private object[] OnEndDeleteAccountingPeriod(System.IAsyncResult result)
        {
            ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteAccountingPeriod(result);
            // Null here makes e.Results null, which is why the delete completion below uses the
            // plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// Raises DeleteAccountingPeriodCompleted if subscribed; success is signalled only by a
        /// null Error and Cancelled being false.
        /// </summary>
        private void OnDeleteAccountingPeriodCompleted(object state)
        {
            if ((this.DeleteAccountingPeriodCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The framework AsyncCompletedEventArgs carries just error, cancellation and
                // userState, matching the absence of a return value.
                this.DeleteAccountingPeriodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that deletes without correlation state.
        /// </summary>
        public void DeleteAccountingPeriodAsync(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance)
        {
            this.DeleteAccountingPeriodAsync(instance, null);
        }
        
        /// <summary>
        /// Starts an asynchronous delete of the given period; subscribers of
        /// DeleteAccountingPeriodCompleted learn whether it succeeded from the Error property.
        /// </summary>
        public void DeleteAccountingPeriodAsync(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, object userState)
        {
            // Caches the begin adapter on first use, like the other operations in this class.
            if ((this.onBeginDeleteAccountingPeriodDelegate == null))
            {
                this.onBeginDeleteAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteAccountingPeriod);
            }
            if ((this.onEndDeleteAccountingPeriodDelegate == null))
            {
                this.onEndDeleteAccountingPeriodDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteAccountingPeriod);
            }
            if ((this.onDeleteAccountingPeriodCompletedDelegate == null))
            {
                this.onDeleteAccountingPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAccountingPeriodCompleted);
            }
            // One-element argument array holding the period, read back at index 0 by
            // OnBeginDeleteAccountingPeriod.
            base.InvokeAsync(this.onBeginDeleteAccountingPeriodDelegate, new object[] {
                        instance}, this.onEndDeleteAccountingPeriodDelegate, this.onDeleteAccountingPeriodCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the uniqueness check of an accounting period, keyed by company,
        /// ledger and year, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateAccountingPeriodUnique(int companyId, int ledger, int year, System.AsyncCallback callback, object asyncState)
        {
            // All three keys go to the service in the same order as declared.
            return base.Channel.BeginValidateAccountingPeriodUnique(companyId, ledger, year, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's boolean verdict unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateAccountingPeriodUnique(System.IAsyncResult result)
        {
            // A fault from the service is rethrown here and ends up in the completed event's
            // Error, in which case no boolean is available.
            return base.Channel.EndValidateAccountingPeriodUnique(result);
        }
        
        /// <summary>
        /// Adapter unpacking three positional arguments; the indices must match the array built in
        /// ValidateAccountingPeriodUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateAccountingPeriodUnique(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // For ValidateAccountingPeriodUniqueAsync(7, 3, year) the array is {7, 3, year}, so
            // companyId is read from 0, ledger from 1 and year from 2; swapping entries in either
            // place would pass mismatched values without any error, since all three are ints.
            int companyId = ((int)(inValues[0]));
            int ledger = ((int)(inValues[1]));
            int year = ((int)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateAccountingPeriodUnique(companyId, ledger, year, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the boolean result at index 0 of the result array.
        /// </summary>
        private object[] OnEndValidateAccountingPeriodUnique(System.IAsyncResult result)
        {
            // The bool is boxed when placed in the object array and reaches subscribers through
            // the event args built from e.Results.
            bool retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateAccountingPeriodUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateAccountingPeriodUniqueCompleted on the captured context when there is a
        /// subscriber.
        /// </summary>
        private void OnValidateAccountingPeriodUniqueCompleted(object state)
        {
            if ((this.ValidateAccountingPeriodUniqueCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive e.Results, the boxed bool produced by
                // OnEndValidateAccountingPeriodUnique.
                this.ValidateAccountingPeriodUniqueCompleted(this, new ValidateAccountingPeriodUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that validates without a userState.
        /// </summary>
        public void ValidateAccountingPeriodUniqueAsync(int companyId, int ledger, int year)
        {
            this.ValidateAccountingPeriodUniqueAsync(companyId, ledger, year, null);
        }
        
        /// <summary>
        /// Starts the uniqueness check for one company, ledger and year combination; the answer
        /// arrives only through ValidateAccountingPeriodUniqueCompleted.
        /// </summary>
        public void ValidateAccountingPeriodUniqueAsync(int companyId, int ledger, int year, object userState)
        {
            // Creates the begin adapter once and caches it for later validations on this client.
            if ((this.onBeginValidateAccountingPeriodUniqueDelegate == null))
            {
                this.onBeginValidateAccountingPeriodUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateAccountingPeriodUnique);
            }
            if ((this.onEndValidateAccountingPeriodUniqueDelegate == null))
            {
                this.onEndValidateAccountingPeriodUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateAccountingPeriodUnique);
            }
            if ((this.onValidateAccountingPeriodUniqueCompletedDelegate == null))
            {
                this.onValidateAccountingPeriodUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAccountingPeriodUniqueCompleted);
            }
            // Argument order here (companyId, ledger, year) is the contract
            // OnBeginValidateAccountingPeriodUnique relies on.
            base.InvokeAsync(this.onBeginValidateAccountingPeriodUniqueDelegate, new object[] {
                        companyId,
                        ledger,
                        year}, this.onEndValidateAccountingPeriodUniqueDelegate, this.onValidateAccountingPeriodUniqueCompletedDelegate, userState);
        }
        
#region Invoice Frequency
        /// <summary>
        /// Explicit Begin for fetching all invoice frequencies of a company, forwarded to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchInvoiceFrequencyCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Passes the company id, callback and state through unchanged.
            return base.Channel.BeginFetchInvoiceFrequencyCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the collection as the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchInvoiceFrequencyCollection(System.IAsyncResult result)
        {
            // Blocks until the reply is available and rethrows any fault for InvokeAsync to
            // capture.
            return base.Channel.EndFetchInvoiceFrequencyCollection(result);
        }
        
        /// <summary>
        /// Adapter reading the company id from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchInvoiceFrequencyCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing as int matches the int boxed by FetchInvoiceFrequencyCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchInvoiceFrequencyCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the fetched string as the sole result element.
        /// </summary>
        private object[] OnEndFetchInvoiceFrequencyCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchInvoiceFrequencyCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchInvoiceFrequencyCollectionCompleted if subscribed; otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnFetchInvoiceFrequencyCollectionCompleted(object state)
        {
            if ((this.FetchInvoiceFrequencyCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, error, cancellation and userState are carried into the typed event
                // args.
                this.FetchInvoiceFrequencyCollectionCompleted(this, new FetchInvoiceFrequencyCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload forwarding with a null userState.
        /// </summary>
        public void FetchInvoiceFrequencyCollectionAsync(int companyId)
        {
            this.FetchInvoiceFrequencyCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Starts fetching every invoice frequency for the company; subscribe to the completed
        /// event beforehand to receive the result.
        /// </summary>
        public void FetchInvoiceFrequencyCollectionAsync(int companyId, object userState)
        {
            // Lazy creation of the cached begin adapter for this operation.
            if ((this.onBeginFetchInvoiceFrequencyCollectionDelegate == null))
            {
                this.onBeginFetchInvoiceFrequencyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchInvoiceFrequencyCollection);
            }
            if ((this.onEndFetchInvoiceFrequencyCollectionDelegate == null))
            {
                this.onEndFetchInvoiceFrequencyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchInvoiceFrequencyCollection);
            }
            if ((this.onFetchInvoiceFrequencyCollectionCompletedDelegate == null))
            {
                this.onFetchInvoiceFrequencyCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInvoiceFrequencyCollectionCompleted);
            }
            // The company id becomes element 0, consumed by
            // OnBeginFetchInvoiceFrequencyCollection.
            base.InvokeAsync(this.onBeginFetchInvoiceFrequencyCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchInvoiceFrequencyCollectionDelegate, this.onFetchInvoiceFrequencyCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for fetching a single invoice frequency by long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchInvoiceFrequency(long id, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the id to the channel unchanged.
            return base.Channel.BeginFetchInvoiceFrequency(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single invoice frequency as the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchInvoiceFrequency(System.IAsyncResult result)
        {
            // Completes the channel call; faults surface here and are passed to subscribers as
            // Error.
            return base.Channel.EndFetchInvoiceFrequency(result);
        }
        
        /// <summary>
        /// Adapter unpacking the id from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchInvoiceFrequency(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Must unbox as long because FetchInvoiceFrequencyAsync boxes a long; both sides have
            // to use the same type.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchInvoiceFrequency(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchInvoiceFrequency(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchInvoiceFrequency(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the fetched invoice frequency to FetchInvoiceFrequencyCompleted subscribers.
        /// </summary>
        private void OnFetchInvoiceFrequencyCompleted(object state)
        {
            if ((this.FetchInvoiceFrequencyCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The caller's userState is returned as e.UserState for correlating overlapping
                // fetches.
                this.FetchInvoiceFrequencyCompleted(this, new FetchInvoiceFrequencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void FetchInvoiceFrequencyAsync(long id)
        {
            this.FetchInvoiceFrequencyAsync(id, null);
        }
        
        /// <summary>
        /// Starts fetching one invoice frequency by id and returns immediately.
        /// </summary>
        public void FetchInvoiceFrequencyAsync(long id, object userState)
        {
            // Caches the begin adapter on first use.
            if ((this.onBeginFetchInvoiceFrequencyDelegate == null))
            {
                this.onBeginFetchInvoiceFrequencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchInvoiceFrequency);
            }
            if ((this.onEndFetchInvoiceFrequencyDelegate == null))
            {
                this.onEndFetchInvoiceFrequencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchInvoiceFrequency);
            }
            if ((this.onFetchInvoiceFrequencyCompletedDelegate == null))
            {
                this.onFetchInvoiceFrequencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInvoiceFrequencyCompleted);
            }
            // Single-element argument array with the id at index 0.
            base.InvokeAsync(this.onBeginFetchInvoiceFrequencyDelegate, new object[] {
                        id}, this.onEndFetchInvoiceFrequencyDelegate, this.onFetchInvoiceFrequencyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for the code uniqueness check; unlike the other operations here, the code
        /// comes before the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateInvoiceFrequencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Forwards code and company id in declaration order to the channel.
            return base.Channel.BeginValidateInvoiceFrequencyCodeUnique(code, companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's boolean answer about the code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateInvoiceFrequencyCodeUnique(System.IAsyncResult result)
        {
            // Any service fault is rethrown here and reported through the completed event's Error.
            return base.Channel.EndValidateInvoiceFrequencyCodeUnique(result);
        }
        
        /// <summary>
        /// Adapter that unpacks a string and an int from fixed positions.
        /// </summary>
        private System.IAsyncResult OnBeginValidateInvoiceFrequencyCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The code sits at index 0 and the company id at index 1; for ("MONTHLY", 7) the array
            // is {"MONTHLY", 7}, and a null code casts to null without error.
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateInvoiceFrequencyCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the boolean answer into the result array.
        /// </summary>
        private object[] OnEndValidateInvoiceFrequencyCodeUnique(System.IAsyncResult result)
        {
            bool retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateInvoiceFrequencyCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateInvoiceFrequencyCodeUniqueCompleted on the captured context when
        /// subscribed.
        /// </summary>
        private void OnValidateInvoiceFrequencyCodeUniqueCompleted(object state)
        {
            if ((this.ValidateInvoiceFrequencyCodeUniqueCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args are built from e.Results, which holds the boxed bool.
                this.ValidateInvoiceFrequencyCodeUniqueCompleted(this, new ValidateInvoiceFrequencyCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without correlation state.
        /// </summary>
        public void ValidateInvoiceFrequencyCodeUniqueAsync(string code, int companyId)
        {
            this.ValidateInvoiceFrequencyCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Starts the uniqueness check for an invoice frequency code within one company; the answer
        /// is delivered only through the completed event.
        /// </summary>
        public void ValidateInvoiceFrequencyCodeUniqueAsync(string code, int companyId, object userState)
        {
            // Creates the cached begin adapter the first time this check runs.
            if ((this.onBeginValidateInvoiceFrequencyCodeUniqueDelegate == null))
            {
                this.onBeginValidateInvoiceFrequencyCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateInvoiceFrequencyCodeUnique);
            }
            if ((this.onEndValidateInvoiceFrequencyCodeUniqueDelegate == null))
            {
                this.onEndValidateInvoiceFrequencyCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateInvoiceFrequencyCodeUnique);
            }
            if ((this.onValidateInvoiceFrequencyCodeUniqueCompletedDelegate == null))
            {
                this.onValidateInvoiceFrequencyCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateInvoiceFrequencyCodeUniqueCompleted);
            }
            // Argument order code then companyId must match the indices read in
            // OnBeginValidateInvoiceFrequencyCodeUnique.
            base.InvokeAsync(this.onBeginValidateInvoiceFrequencyCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateInvoiceFrequencyCodeUniqueDelegate, this.onValidateInvoiceFrequencyCodeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for saving an invoice frequency, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState)
        {
            // Sends the instance as given when the call starts.
            return base.Channel.BeginSaveInvoiceFrequency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns the service's string reply unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveInvoiceFrequency(System.IAsyncResult result)
        {
            // Completes the save; a fault is rethrown for InvokeAsync to report.
            return base.Channel.EndSaveInvoiceFrequency(result);
        }
        
        /// <summary>
        /// Adapter recovering the InvoiceFrequency from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveInvoiceFrequency(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reference cast from index 0; a null instance passes through as null.
            Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance = ((Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveInvoiceFrequency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply at index 0 for the completed event.
        /// </summary>
        private object[] OnEndSaveInvoiceFrequency(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveInvoiceFrequency(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the save outcome to SaveInvoiceFrequencyCompleted subscribers.
        /// </summary>
        private void OnSaveInvoiceFrequencyCompleted(object state)
        {
            if ((this.SaveInvoiceFrequencyCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed save shows up as e.Error in these args rather than as an exception from
                // SaveInvoiceFrequencyAsync.
                this.SaveInvoiceFrequencyCompleted(this, new SaveInvoiceFrequencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload forwarding with a null userState.
        /// </summary>
        public void SaveInvoiceFrequencyAsync(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance)
        {
            this.SaveInvoiceFrequencyAsync(instance, null);
        }
        
        /// <summary>
        /// Starts an asynchronous save of the invoice frequency; the reply and any error arrive
        /// through SaveInvoiceFrequencyCompleted.
        /// </summary>
        public void SaveInvoiceFrequencyAsync(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, object userState)
        {
            // Lazily creates and caches the begin adapter.
            if ((this.onBeginSaveInvoiceFrequencyDelegate == null))
            {
                this.onBeginSaveInvoiceFrequencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveInvoiceFrequency);
            }
            if ((this.onEndSaveInvoiceFrequencyDelegate == null))
            {
                this.onEndSaveInvoiceFrequencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveInvoiceFrequency);
            }
            if ((this.onSaveInvoiceFrequencyCompletedDelegate == null))
            {
                this.onSaveInvoiceFrequencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveInvoiceFrequencyCompleted);
            }
            // The instance is the only argument, read back at index 0 by
            // OnBeginSaveInvoiceFrequency.
            base.InvokeAsync(this.onBeginSaveInvoiceFrequencyDelegate, new object[] {
                        instance}, this.onEndSaveInvoiceFrequencyDelegate, this.onSaveInvoiceFrequencyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit Begin for deleting an invoice frequency, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState)
        {
            // Passes the instance, callback and state straight through.
            return base.Channel.BeginDeleteInvoiceFrequency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete returns nothing; End only completes the call and rethrows any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteInvoiceFrequency(System.IAsyncResult result)
        {
            base.Channel.EndDeleteInvoiceFrequency(result);
        }
        
        /// <summary>
        /// Adapter that unpacks the instance to delete and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteInvoiceFrequency(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reference cast from the first array element, null allowed.
            Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance = ((Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteInvoiceFrequency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete; there is no return value to package.
        /// </summary>
        private object[] OnEndDeleteInvoiceFrequency(System.IAsyncResult result)
        {
            ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteInvoiceFrequency(result);
            // Returning null leaves e.Results null for the completion callback, since a delete
            // produces no result.
            return null;
        }
        #endregion
    }
}
