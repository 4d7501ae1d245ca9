/*
 * Exposes country, currency and VAT-code service operations as event-based asynchronous calls over
 * a WCF channel, with every operation following the same four-step path. A public XxxAsync method
 * creates its three delegates on first use, packs its arguments into an object array and hands
 * everything to ClientBase.InvokeAsync. The OnBeginXxx delegate unpacks that array by position and
 * calls the explicit IDataService BeginXxx, which forwards to base.Channel. When the reply
 * arrives, OnEndXxx calls EndXxx and wraps the return value in a one-element array. OnXxxCompleted
 * then receives the InvokeAsyncCompletedEventArgs that ClientBase posts back and raises the
 * XxxCompleted event with typed arguments.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;
    using System.Security.Permissions;
    using System.ServiceModel.Security;
    using System.Runtime.Versioning;


    public partial class DataServiceClient : System.ServiceModel.ClientBase<AdvancedServices.DataClient.TrafficServiceReference.IDataService>, AdvancedServices.DataClient.TrafficServiceReference.IDataService {

        /// <summary>
        /// Starts a VAT-code delete without blocking; the instance is the only element of the input
        /// array, so OnBeginDeleteVATCode must read it from index 0.
        /// </summary>
        public void DeleteVATCodeAsync(Pelratia.AdvancedServices.TradeLedger.VATCode instance, object userState) {
			// Each of the three delegates is built only while its field is still null, so later
			// calls reuse the same instances instead of allocating new ones on every request.
			if ((this.onBeginDeleteVATCodeDelegate == null)) {
				this.onBeginDeleteVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteVATCode);
			}
			if ((this.onEndDeleteVATCodeDelegate == null)) {
				this.onEndDeleteVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteVATCode);
			}
			if ((this.onDeleteVATCodeCompletedDelegate == null)) {
				this.onDeleteVATCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVATCodeCompleted);
			}
			// InvokeAsync returns at once; the begin delegate runs now, the end delegate runs when
			// the channel completes, and the completed callback is posted through the
			// synchronization context captured for this call, typically the caller's UI thread.
			base.InvokeAsync(this.onBeginDeleteVATCodeDelegate, new object[] {
                        instance}, this.onEndDeleteVATCodeDelegate, this.onDeleteVATCodeCompletedDelegate, userState);
		}
        
        /// <summary>
        /// Explicit implementation, reachable only through an IDataService reference; it forwards
        /// the company id and the callback pair directly to the channel proxy with no local
        /// processing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCountryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCountryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that the matching BeginFetchCountryCollection produced;
        /// an exception from the service surfaces here when the channel completes the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCountryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCountryCollection(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects; it rebuilds the
        /// typed argument from the untyped array and calls the explicit interface method through a
        /// cast of this.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCountryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact stored type: FetchCountryCollectionAsync boxes an int, so
            // this cast succeeds, whereas a boxed long at this index would throw
            // InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCountryCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Runs on the completion path; if EndFetchCountryCollection throws, ClientBase catches the
        /// exception and reports it through the Error property of the completed arguments instead
        /// of letting it reach the caller.
        /// </summary>
        private object[] OnEndFetchCountryCollection(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCountryCollection(result);
            // The string result goes at index 0 of Results, where
            // FetchCountryCollectionCompletedEventArgs receives it together with the error, the
            // cancel flag and the user state.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Target of the SendOrPostCallback; state is always the InvokeAsyncCompletedEventArgs
        /// built by ClientBase for this operation.
        /// </summary>
        private void OnFetchCountryCollectionCompleted(object state) {
            // With no subscriber the event is not raised, so the result and any error of that call
            // are dropped.
            if ((this.FetchCountryCollectionCompleted != null)) {
                // The downcast is needed because SendOrPostCallback only passes object; e.Results
                // stays null when the call failed.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCountryCollectionCompleted(this, new FetchCountryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, leaving callers without a token to
        /// tell overlapping requests apart.
        /// </summary>
        public void FetchCountryCollectionAsync(int companyId) {
            this.FetchCountryCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The userState travels untouched to the completed event, so a caller can issue several
        /// fetches for different company ids and match each reply, for example by passing the id
        /// itself as the state.
        /// </summary>
        public void FetchCountryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCountryCollectionDelegate == null)) {
                this.onBeginFetchCountryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCountryCollection);
            }
            if ((this.onEndFetchCountryCollectionDelegate == null)) {
                this.onEndFetchCountryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCountryCollection);
            }
            if ((this.onFetchCountryCollectionCompletedDelegate == null)) {
                this.onFetchCountryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCountryCollectionCompleted);
            }
            // The single-element array order must match OnBeginFetchCountryCollection, which reads
            // companyId from index 0.
            base.InvokeAsync(this.onBeginFetchCountryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCountryCollectionDelegate, this.onFetchCountryCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single-country fetch keyed by a long id to the channel; the reply is returned
        /// as a string by the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCountry(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCountry(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCountry(System.IAsyncResult result) {
            return base.Channel.EndFetchCountry(result);
        }
        
        /// <summary>
        /// Unpacks the id from the array that FetchCountryAsync built and starts the channel call
        /// through the explicit interface method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCountry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Works because the public method's parameter is long, so even FetchCountryAsync(42)
            // boxes 42 as a long, and this unboxing to long then succeeds.
            long id = ((long)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCountry(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string at index 0 so that FetchCountryCompletedEventArgs can expose
        /// it as the result.
        /// </summary>
        private object[] OnEndFetchCountry(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCountry(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured by InvokeAsync; e.Error is non-null when the channel or
        /// service call failed.
        /// </summary>
        private void OnFetchCountryCompleted(object state) {
            if ((this.FetchCountryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCountryCompleted(this, new FetchCountryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// An int argument such as 7 widens to long before reaching the two-argument overload, with
        /// a null user state.
        /// </summary>
        public void FetchCountryAsync(long id) {
            this.FetchCountryAsync(id, null);
        }
        
        /// <summary>
        /// Same delegate-caching and InvokeAsync pattern as the other operations; the id is the
        /// only element of the input array.
        /// </summary>
        public void FetchCountryAsync(long id, object userState) {
            if ((this.onBeginFetchCountryDelegate == null)) {
                this.onBeginFetchCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCountry);
            }
            if ((this.onEndFetchCountryDelegate == null)) {
                this.onEndFetchCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCountry);
            }
            if ((this.onFetchCountryCompletedDelegate == null)) {
                this.onFetchCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCountryCompleted);
            }
            // Passing id into a new array boxes it as long, matching the cast in
            // OnBeginFetchCountry.
            base.InvokeAsync(this.onBeginFetchCountryDelegate, new object[] {
                        id}, this.onEndFetchCountryDelegate, this.onFetchCountryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the code and company id to the channel to check uniqueness; the answer is the bool
        /// returned by EndValidateCountryCodeUnique.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateCountryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCountryCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateCountryCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateCountryCodeUnique(result);
        }
        
        /// <summary>
        /// Argument order is positional: code is read from index 0 and companyId from index 1,
        /// matching the array in ValidateCountryCodeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCountryCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            // Swapping the two array entries would make this unboxing fail, because a string
            // cannot be unboxed to int.
            int companyId = ((int)(inValues[1]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateCountryCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is boxed into the results array, so ValidateCountryCodeUniqueCompletedEventArgs
        /// receives it as object at index 0.
        /// </summary>
        private object[] OnEndValidateCountryCodeUnique(System.IAsyncResult result) {
            bool retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateCountryCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion arguments into the typed
        /// ValidateCountryCodeUniqueCompletedEventArgs before raising the event.
        /// </summary>
        private void OnValidateCountryCodeUniqueCompleted(object state) {
            if ((this.ValidateCountryCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCountryCodeUniqueCompleted(this, new ValidateCountryCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument form that forwards with a null user state.
        /// </summary>
        public void ValidateCountryCodeUniqueAsync(string code, int companyId) {
            this.ValidateCountryCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Builds the three validation delegates on first use and starts the call; the result
        /// arrives only through ValidateCountryCodeUniqueCompleted.
        /// </summary>
        public void ValidateCountryCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateCountryCodeUniqueDelegate == null)) {
                this.onBeginValidateCountryCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateCountryCodeUnique);
            }
            if ((this.onEndValidateCountryCodeUniqueDelegate == null)) {
                this.onEndValidateCountryCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateCountryCodeUnique);
            }
            if ((this.onValidateCountryCodeUniqueCompletedDelegate == null)) {
                this.onValidateCountryCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCountryCodeUniqueCompleted);
            }
            // The order code then companyId is required by OnBeginValidateCountryCodeUnique; a
            // null code is still placed in the array and cast back as null.
            base.InvokeAsync(this.onBeginValidateCountryCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateCountryCodeUniqueDelegate, this.onValidateCountryCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Country instance to the channel for saving; the service reply comes back as a
        /// string from EndSaveCountry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCountry(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveCountry(System.IAsyncResult result) {
            return base.Channel.EndSaveCountry(result);
        }
        
        /// <summary>
        /// Casts the first array element back to Country before starting the save through the
        /// explicit interface method.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCountry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Country instance = ((Pelratia.AdvancedServices.TradeLedger.Country)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveCountry(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string reply and wraps it at index 0 for SaveCountryCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCountry(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveCountry(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCountryCompleted only when it has handlers; e.Error carries any fault from
        /// EndSaveCountry.
        /// </summary>
        private void OnSaveCountryCompleted(object state) {
            if ((this.SaveCountryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCountryCompleted(this, new SaveCountryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a save with no user state.
        /// </summary>
        public void SaveCountryAsync(Pelratia.AdvancedServices.TradeLedger.Country instance) {
            this.SaveCountryAsync(instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the fetch methods; the instance is stored in the input array
        /// and passed on as is.
        /// </summary>
        public void SaveCountryAsync(Pelratia.AdvancedServices.TradeLedger.Country instance, object userState) {
            if ((this.onBeginSaveCountryDelegate == null)) {
                this.onBeginSaveCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCountry);
            }
            if ((this.onEndSaveCountryDelegate == null)) {
                this.onEndSaveCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCountry);
            }
            if ((this.onSaveCountryCompletedDelegate == null)) {
                this.onSaveCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCountryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCountryDelegate, new object[] {
                        instance}, this.onEndSaveCountryDelegate, this.onSaveCountryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the Country to delete to the channel; unlike save, this operation returns
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCountry(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteCountry(System.IAsyncResult result) {
            base.Channel.EndDeleteCountry(result);
        }
        
        /// <summary>
        /// Unpacks the Country at index 0 and starts the delete.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCountry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Country instance = ((Pelratia.AdvancedServices.TradeLedger.Country)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteCountry(instance, callback, asyncState);
        }
        
        /// <summary>
        /// After EndDeleteCountry there is nothing to report, so the results array is null.
        /// </summary>
        private object[] OnEndDeleteCountry(System.IAsyncResult result) {
            ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteCountry(result);
            return null;
        }
        
        /// <summary>
        /// Deletes raise the plain AsyncCompletedEventArgs, which carries only the error, the
        /// cancel flag and the user state, because there is no result.
        /// </summary>
        private void OnDeleteCountryCompleted(object state) {
            if ((this.DeleteCountryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCountryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a country delete with a null user state.
        /// </summary>
        public void DeleteCountryAsync(Pelratia.AdvancedServices.TradeLedger.Country instance) {
            this.DeleteCountryAsync(instance, null);
        }
        
        /// <summary>
        /// Caches the delete delegates on first call and queues the operation.
        /// </summary>
        public void DeleteCountryAsync(Pelratia.AdvancedServices.TradeLedger.Country instance, object userState) {
            if ((this.onBeginDeleteCountryDelegate == null)) {
                this.onBeginDeleteCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCountry);
            }
            if ((this.onEndDeleteCountryDelegate == null)) {
                this.onEndDeleteCountryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCountry);
            }
            if ((this.onDeleteCountryCompletedDelegate == null)) {
                this.onDeleteCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCountryCompleted);
            }
            // The instance must stay at index 0 for OnBeginDeleteCountry.
            base.InvokeAsync(this.onBeginDeleteCountryDelegate, new object[] {
                        instance}, this.onEndDeleteCountryDelegate, this.onDeleteCountryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a request for the currency list of one company; the reply is a string from
        /// EndFetchCurrencyCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCurrencyCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrencyCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCurrencyCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCurrencyCollection(result);
        }
        
        /// <summary>
        /// Reads the boxed int companyId at index 0 and starts the currency-list call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCurrencyCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCurrencyCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at index 0 for FetchCurrencyCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchCurrencyCollection(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCurrencyCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed completed event; with no handler attached, the reply is discarded.
        /// </summary>
        private void OnFetchCurrencyCollectionCompleted(object state) {
            if ((this.FetchCurrencyCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrencyCollectionCompleted(this, new FetchCurrencyCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchCurrencyCollectionAsync(int companyId) {
            this.FetchCurrencyCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the three currency-list delegates the first time and reuses them afterwards.
        /// </summary>
        public void FetchCurrencyCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCurrencyCollectionDelegate == null)) {
                this.onBeginFetchCurrencyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCurrencyCollection);
            }
            if ((this.onEndFetchCurrencyCollectionDelegate == null)) {
                this.onEndFetchCurrencyCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCurrencyCollection);
            }
            if ((this.onFetchCurrencyCollectionCompletedDelegate == null)) {
                this.onFetchCurrencyCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrencyCollectionCompleted);
            }
            // companyId is boxed as int here, which the int cast in OnBeginFetchCurrencyCollection
            // relies on.
            base.InvokeAsync(this.onBeginFetchCurrencyCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCurrencyCollectionDelegate, this.onFetchCurrencyCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches one currency by its long id through the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCurrency(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrency(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCurrency(System.IAsyncResult result) {
            return base.Channel.EndFetchCurrency(result);
        }
        
        /// <summary>
        /// The id is unboxed as long, matching the long parameter of FetchCurrencyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCurrency(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCurrency(id, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply at index 0 of the results.
        /// </summary>
        private object[] OnEndFetchCurrency(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCurrency(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion arguments into FetchCurrencyCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnFetchCurrencyCompleted(object state) {
            if ((this.FetchCurrencyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrencyCompleted(this, new FetchCurrencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// As with FetchCountryAsync, an int argument widens to long before being boxed.
        /// </summary>
        public void FetchCurrencyAsync(long id) {
            this.FetchCurrencyAsync(id, null);
        }
        
        /// <summary>
        /// Builds the currency-fetch delegates lazily and starts the call.
        /// </summary>
        public void FetchCurrencyAsync(long id, object userState) {
            if ((this.onBeginFetchCurrencyDelegate == null)) {
                this.onBeginFetchCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCurrency);
            }
            if ((this.onEndFetchCurrencyDelegate == null)) {
                this.onEndFetchCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCurrency);
            }
            if ((this.onFetchCurrencyCompletedDelegate == null)) {
                this.onFetchCurrencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrencyCompleted);
            }
            // Single-element array holding the id for OnBeginFetchCurrency.
            base.InvokeAsync(this.onBeginFetchCurrencyDelegate, new object[] {
                        id}, this.onEndFetchCurrencyDelegate, this.onFetchCurrencyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Checks whether a currency code is unique for a company; the bool answer comes from
        /// EndValidateCurrencyCodeUnique.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateCurrencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCurrencyCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateCurrencyCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateCurrencyCodeUnique(result);
        }
        
        /// <summary>
        /// Reads code from index 0 and companyId from index 1, the same order
        /// ValidateCurrencyCodeUniqueAsync uses to build the array.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCurrencyCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateCurrencyCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool answer at index 0 for ValidateCurrencyCodeUniqueCompletedEventArgs.
        /// </summary>
        private object[] OnEndValidateCurrencyCodeUnique(System.IAsyncResult result) {
            bool retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateCurrencyCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed validation event only if a handler is attached.
        /// </summary>
        private void OnValidateCurrencyCodeUniqueCompleted(object state) {
            if ((this.ValidateCurrencyCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCurrencyCodeUniqueCompleted(this, new ValidateCurrencyCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ValidateCurrencyCodeUniqueAsync(string code, int companyId) {
            this.ValidateCurrencyCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Caches the validation delegates and starts the call; the caller learns the answer only
        /// from the completed event.
        /// </summary>
        public void ValidateCurrencyCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateCurrencyCodeUniqueDelegate == null)) {
                this.onBeginValidateCurrencyCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateCurrencyCodeUnique);
            }
            if ((this.onEndValidateCurrencyCodeUniqueDelegate == null)) {
                this.onEndValidateCurrencyCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateCurrencyCodeUnique);
            }
            if ((this.onValidateCurrencyCodeUniqueCompletedDelegate == null)) {
                this.onValidateCurrencyCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCurrencyCodeUniqueCompleted);
            }
            // Keep code before companyId here; changing the order means changing the casts in
            // OnBeginValidateCurrencyCodeUnique too.
            base.InvokeAsync(this.onBeginValidateCurrencyCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateCurrencyCodeUniqueDelegate, this.onValidateCurrencyCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends only the company id; the channel returns a bool from
        /// EndValidateOnlyOneBaseCurrency.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateOnlyOneBaseCurrency(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateOnlyOneBaseCurrency(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateOnlyOneBaseCurrency(System.IAsyncResult result) {
            return base.Channel.EndValidateOnlyOneBaseCurrency(result);
        }
        
        /// <summary>
        /// The company id is the sole input, unboxed as int from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginValidateOnlyOneBaseCurrency(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateOnlyOneBaseCurrency(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is wrapped at index 0 for ValidateOnlyOneBaseCurrencyCompletedEventArgs.
        /// </summary>
        private object[] OnEndValidateOnlyOneBaseCurrency(System.IAsyncResult result) {
            bool retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateOnlyOneBaseCurrency(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the results, error, cancel flag and user state on to the typed event.
        /// </summary>
        private void OnValidateOnlyOneBaseCurrencyCompleted(object state) {
            if ((this.ValidateOnlyOneBaseCurrencyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateOnlyOneBaseCurrencyCompleted(this, new ValidateOnlyOneBaseCurrencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ValidateOnlyOneBaseCurrencyAsync(int companyId) {
            this.ValidateOnlyOneBaseCurrencyAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates its three delegates on first use, like every other XxxAsync method.
        /// </summary>
        public void ValidateOnlyOneBaseCurrencyAsync(int companyId, object userState) {
            if ((this.onBeginValidateOnlyOneBaseCurrencyDelegate == null)) {
                this.onBeginValidateOnlyOneBaseCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateOnlyOneBaseCurrency);
            }
            if ((this.onEndValidateOnlyOneBaseCurrencyDelegate == null)) {
                this.onEndValidateOnlyOneBaseCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateOnlyOneBaseCurrency);
            }
            if ((this.onValidateOnlyOneBaseCurrencyCompletedDelegate == null)) {
                this.onValidateOnlyOneBaseCurrencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateOnlyOneBaseCurrencyCompleted);
            }
            // companyId is boxed as int, matching the cast in OnBeginValidateOnlyOneBaseCurrency.
            base.InvokeAsync(this.onBeginValidateOnlyOneBaseCurrencyDelegate, new object[] {
                        companyId}, this.onEndValidateOnlyOneBaseCurrencyDelegate, this.onValidateOnlyOneBaseCurrencyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Currency instance for saving; the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCurrency(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveCurrency(System.IAsyncResult result) {
            return base.Channel.EndSaveCurrency(result);
        }
        
        /// <summary>
        /// Casts the first array element back to Currency and starts the save.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCurrency(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Currency instance = ((Pelratia.AdvancedServices.TradeLedger.Currency)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveCurrency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the string reply at index 0 of the results.
        /// </summary>
        private object[] OnEndSaveCurrency(System.IAsyncResult result) {
            string retVal = ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveCurrency(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCurrencyCompleted with the typed arguments; e.Results is null if the save
        /// failed.
        /// </summary>
        private void OnSaveCurrencyCompleted(object state) {
            if ((this.SaveCurrencyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCurrencyCompleted(this, new SaveCurrencyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a currency save with no user state.
        /// </summary>
        public void SaveCurrencyAsync(Pelratia.AdvancedServices.TradeLedger.Currency instance) {
            this.SaveCurrencyAsync(instance, null);
        }
        
        /// <summary>
        /// Lazily creates the save delegates, then queues the call through InvokeAsync.
        /// </summary>
        public void SaveCurrencyAsync(Pelratia.AdvancedServices.TradeLedger.Currency instance, object userState) {
            if ((this.onBeginSaveCurrencyDelegate == null)) {
                this.onBeginSaveCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCurrency);
            }
            if ((this.onEndSaveCurrencyDelegate == null)) {
                this.onEndSaveCurrencyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCurrency);
            }
            if ((this.onSaveCurrencyCompletedDelegate == null)) {
                this.onSaveCurrencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCurrencyCompleted);
            }
            // The instance must remain the only element, at index 0, of the input array.
            base.InvokeAsync(this.onBeginSaveCurrencyDelegate, new object[] {
                        instance}, this.onEndSaveCurrencyDelegate, this.onSaveCurrencyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the Currency to delete to the channel; this operation returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCurrency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Still needed to complete the channel call and to throw any service fault into
        /// ClientBase's error handling.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteCurrency(System.IAsyncResult result) {
            base.Channel.EndDeleteCurrency(result);
        }
        
        /// <summary>
        /// Unpacks the Currency at index 0 and starts the delete.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCurrency(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.Currency instance = ((Pelratia.AdvancedServices.TradeLedger.Currency)(inValues[0]));
            return ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteCurrency(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because a delete has no result to pass on to the completed event.
        /// </summary>
        private object[] OnEndDeleteCurrency(System.IAsyncResult result) {
            ((AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteCurrency(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, so subscribers can check only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnDeleteCurrencyCompleted(object state) {
            if ((this.DeleteCurrencyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCurrencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
