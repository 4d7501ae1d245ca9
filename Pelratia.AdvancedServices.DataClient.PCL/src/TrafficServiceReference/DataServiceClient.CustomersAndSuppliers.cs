/*
 * Client-side calls to a remote service for deleting terms and conditions, and for fetching,
 * checking, saving and deleting customers and suppliers, plus the start of a
 * subcontractor-collection fetch, offered in two styles. The explicit IDataService Begin/End
 * methods forward straight to the channel. Each XxxAsync method packs its arguments into an object
 * array and hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin
 * method, which unpacks the array and starts the Begin call, then the OnEnd method, which finishes
 * the call and wraps any result in an array. It then posts the OnXxxCompleted method to the
 * synchronization context captured when the call started, which raises the matching Completed
 * event. The delegate fields are shared by every call of the same operation on this client and are
 * created on first use.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService {
        /// <summary>
        /// Completion step for DeleteTermsAndConditions, posted by InvokeAsync to the
        /// synchronization context captured when DeleteTermsAndConditionsAsync was called, so
        /// handlers run there and not on the I/O thread. The delete has no result, so it builds
        /// plain AsyncCompletedEventArgs rather than a typed args class.
        /// </summary>
        private void OnDeleteTermsAndConditionsCompleted(object state) {
            // With no subscriber the completion is dropped, including any Error the call produced,
            // so a failed delete goes unnoticed unless something listens.
            if ((this.DeleteTermsAndConditionsCompleted != null)) {
                // ClientBase hands its own InvokeAsyncCompletedEventArgs to the SendOrPostCallback
                // as the state object, so this cast matches what InvokeAsync supplies.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error holds any exception thrown while ending the call, and UserState is
                // whatever object the caller passed in, or null from the one-argument overload.
                this.DeleteTermsAndConditionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null user state. Handlers of two overlapping deletes therefore cannot tell the
        /// calls apart by UserState.
        /// </summary>
        public void DeleteTermsAndConditionsAsync(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance) {
            this.DeleteTermsAndConditionsAsync(instance, null);
        }
        /// <summary>
        /// Starts the delete without blocking. The outcome arrives only through
        /// DeleteTermsAndConditionsCompleted.
        /// </summary>
        public void DeleteTermsAndConditionsAsync(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, object userState) {
            // The three delegates are created once per client and then reused by every later call
            // of this operation. They only wrap instance methods, so sharing them across calls
            // holds no per-call state.
            if ((this.onBeginDeleteTermsAndConditionsDelegate == null)) {
                this.onBeginDeleteTermsAndConditionsDelegate = new BeginOperationDelegate(this.OnBeginDeleteTermsAndConditions);
            }
            if ((this.onEndDeleteTermsAndConditionsDelegate == null)) {
                this.onEndDeleteTermsAndConditionsDelegate = new EndOperationDelegate(this.OnEndDeleteTermsAndConditions);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it through
            // the captured context rather than calling it directly.
            if ((this.onDeleteTermsAndConditionsCompletedDelegate == null)) {
                this.onDeleteTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTermsAndConditionsCompleted);
            }
            // The array order is a contract with the OnBegin method, which reads the arguments
            // back by index. Here the single element is the instance at index 0.
            base.InvokeAsync(this.onBeginDeleteTermsAndConditionsDelegate, new object[] {
                        instance}, this.onEndDeleteTermsAndConditionsDelegate, this.onDeleteTermsAndConditionsCompletedDelegate, userState);
        }
        /// <summary>
        /// EditorBrowsable Advanced keeps this member out of IntelliSense where advanced members
        /// are hidden. Being an explicit interface implementation, it can only be reached through
        /// an IDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCustomerCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Hands the call to the ClientBase channel, which sends the request. The callback
            // fires when the reply or a failure arrives, and asyncState travels with the returned
            // IAsyncResult.
            return base.Channel.BeginFetchCustomerCollection(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCustomerCollection(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching BeginFetchCustomerCollection.
            // It returns the service's string reply or throws the fault or communication error of
            // the call.
            return base.Channel.EndFetchCustomerCollection(result);
        }
        /// <summary>
        /// Called by InvokeAsync with the array FetchCustomerCollectionAsync built, so it only has
        /// to unpack it and start the call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the company id stored at index 0. Any other boxed type there would throw
            // InvalidCastException, so the array built by FetchCustomerCollectionAsync must keep
            // an int in that slot.
            int companyId = ((int)(inValues[0]));
            // The cast to the interface is needed because BeginFetchCustomerCollection is an
            // explicit implementation and is not visible on the class itself.
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCustomerCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Called by InvokeAsync once the Begin call completes. If EndFetchCustomerCollection
        /// throws, InvokeAsync records the exception as the completion Error instead of a result.
        /// </summary>
        private object[] OnEndFetchCustomerCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCustomerCollection(result);
            // The one-element array becomes e.Results in the completion step. For example, a reply
            // string s gives Results = { s }.
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchCustomerCollectionCompleted on the captured context. The typed args receive
        /// the whole Results array built by OnEndFetchCustomerCollection.
        /// </summary>
        private void OnFetchCustomerCollectionCompleted(object state) {
            if ((this.FetchCustomerCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed along unchanged, so a subscriber must
                // check Error before using the result.
                this.FetchCustomerCollectionCompleted(this, new FetchCustomerCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null user state, for callers that run one fetch at a time or do not need
        /// to match replies to requests.
        /// </summary>
        public void FetchCustomerCollectionAsync(int companyId) {
            this.FetchCustomerCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Event-based entry point. The company id goes into the argument array at index 0, where
        /// OnBeginFetchCustomerCollection expects it.
        /// </summary>
        public void FetchCustomerCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomerCollectionDelegate == null)) {
                this.onBeginFetchCustomerCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerCollection);
            }
            if ((this.onEndFetchCustomerCollectionDelegate == null)) {
                this.onEndFetchCustomerCollectionDelegate = new EndOperationDelegate(this.OnEndFetchCustomerCollection);
            }
            if ((this.onFetchCustomerCollectionCompletedDelegate == null)) {
                this.onFetchCustomerCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerCollectionCompleted);
            }
            // The int company id is boxed into the object array here and unboxed again in
            // OnBeginFetchCustomerCollection.
            base.InvokeAsync(this.onBeginFetchCustomerCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomerCollectionDelegate, this.onFetchCustomerCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchCustomer(long id, System.AsyncCallback callback, object asyncState) {
            // The id is a long, unlike the int company ids, and it goes to the channel unchanged.
            return base.Channel.BeginFetchCustomer(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchCustomer(System.IAsyncResult result) {
            // Returns the service's string reply for the single record, or throws if the call
            // failed.
            return base.Channel.EndFetchCustomer(result);
        }
        private System.IAsyncResult OnBeginFetchCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds a boxed long from FetchCustomerAsync. Unboxing it as int would throw,
            // so both sides must agree on long.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchCustomer(id, callback, asyncState);
        }
        /// <summary>
        /// Wraps the single string reply so InvokeAsync can carry it as e.Results.
        /// </summary>
        private object[] OnEndFetchCustomer(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchCustomer(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Completion step for FetchCustomer, run on the context captured when FetchCustomerAsync
        /// was called.
        /// </summary>
        private void OnFetchCustomerCompleted(object state) {
            if ((this.FetchCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // FetchCustomerCompletedEventArgs is built from the Results array, so its payload
                // comes from OnEndFetchCustomer.
                this.FetchCustomerCompleted(this, new FetchCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void FetchCustomerAsync(long id) {
            this.FetchCustomerAsync(id, null);
        }
        /// <summary>
        /// The id goes into slot 0 of the argument array. The completion delegate is cached like
        /// the other two, so repeated fetches allocate only the argument array.
        /// </summary>
        public void FetchCustomerAsync(long id, object userState) {
            if ((this.onBeginFetchCustomerDelegate == null)) {
                this.onBeginFetchCustomerDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomer);
            }
            if ((this.onEndFetchCustomerDelegate == null)) {
                this.onEndFetchCustomerDelegate = new EndOperationDelegate(this.OnEndFetchCustomer);
            }
            if ((this.onFetchCustomerCompletedDelegate == null)) {
                this.onFetchCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCustomerDelegate, new object[] {
                        id}, this.onEndFetchCustomerDelegate, this.onFetchCustomerCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateCustomerCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            // Sends both the code and the company id. What counts as unique is decided by the
            // service, not here.
            return base.Channel.BeginValidateCustomerCodeUnique(code, companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateCustomerCodeUnique(System.IAsyncResult result) {
            // Returns the bool answer from the service, or throws the call's error.
            return base.Channel.EndValidateCustomerCodeUnique(result);
        }
        /// <summary>
        /// Reads two arguments. The order is code at index 0 and company id at index 1, matching
        /// the array in ValidateCustomerCodeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCustomerCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null code passes this cast, since casting null to string succeeds, so a null code
            // is sent on to the service.
            string code = ((string)(inValues[0]));
            // For example, ValidateCustomerCodeUniqueAsync("C01", 7) stores { "C01", 7 }, so this
            // reads 7.
            int companyId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateCustomerCodeUnique(code, companyId, callback, asyncState);
        }
        /// <summary>
        /// The bool is boxed into a one-element array. A true reply becomes Results = { true }.
        /// </summary>
        private object[] OnEndValidateCustomerCodeUnique(System.IAsyncResult result) {
            bool retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateCustomerCodeUnique(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the boxed bool to ValidateCustomerCodeUniqueCompletedEventArgs through e.Results.
        /// When Error is set, the Results array is not filled by a successful End.
        /// </summary>
        private void OnValidateCustomerCodeUniqueCompleted(object state) {
            if ((this.ValidateCustomerCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCustomerCodeUniqueCompleted(this, new ValidateCustomerCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Two-argument form with a null user state.
        /// </summary>
        public void ValidateCustomerCodeUniqueAsync(string code, int companyId) {
            this.ValidateCustomerCodeUniqueAsync(code, companyId, null);
        }
        /// <summary>
        /// Swapping code and companyId in the array below would make
        /// OnBeginValidateCustomerCodeUnique fail its string cast on the int.
        /// </summary>
        public void ValidateCustomerCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateCustomerCodeUniqueDelegate == null)) {
                this.onBeginValidateCustomerCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateCustomerCodeUnique);
            }
            if ((this.onEndValidateCustomerCodeUniqueDelegate == null)) {
                this.onEndValidateCustomerCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateCustomerCodeUnique);
            }
            if ((this.onValidateCustomerCodeUniqueCompletedDelegate == null)) {
                this.onValidateCustomerCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCustomerCodeUniqueCompleted);
            }
            // Array order: code first, then companyId.
            base.InvokeAsync(this.onBeginValidateCustomerCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateCustomerCodeUniqueDelegate, this.onValidateCustomerCodeUniqueCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState) {
            // The Customer object is passed by reference to the channel, which serializes it when
            // the request is sent.
            return base.Channel.BeginSaveCustomer(instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveCustomer(System.IAsyncResult result) {
            // Save replies with a string, unlike delete, which has no reply value.
            return base.Channel.EndSaveCustomer(result);
        }
        /// <summary>
        /// Casts slot 0 back to Customer. A null instance passes the cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.SalesLedger.Customer instance = ((Pelratia.AdvancedServices.SalesLedger.Customer)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveCustomer(instance, callback, asyncState);
        }
        /// <summary>
        /// Wraps the save reply for delivery through e.Results.
        /// </summary>
        private object[] OnEndSaveCustomer(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveCustomer(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Completion step for SaveCustomer. Handlers receive the reply through
        /// SaveCustomerCompletedEventArgs built from e.Results.
        /// </summary>
        private void OnSaveCustomerCompleted(object state) {
            if ((this.SaveCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomerCompleted(this, new SaveCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void SaveCustomerAsync(Pelratia.AdvancedServices.SalesLedger.Customer instance) {
            this.SaveCustomerAsync(instance, null);
        }
        /// <summary>
        /// Starts the save and returns at once. The instance may be serialized after this method
        /// returns, so changes the caller makes to it in the meantime may be sent.
        /// </summary>
        public void SaveCustomerAsync(Pelratia.AdvancedServices.SalesLedger.Customer instance, object userState) {
            if ((this.onBeginSaveCustomerDelegate == null)) {
                this.onBeginSaveCustomerDelegate = new BeginOperationDelegate(this.OnBeginSaveCustomer);
            }
            if ((this.onEndSaveCustomerDelegate == null)) {
                this.onEndSaveCustomerDelegate = new EndOperationDelegate(this.OnEndSaveCustomer);
            }
            if ((this.onSaveCustomerCompletedDelegate == null)) {
                this.onSaveCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomerDelegate, new object[] {
                        instance}, this.onEndSaveCustomerDelegate, this.onSaveCustomerCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState) {
            // Forwards the whole Customer rather than an id, so the service gets whatever fields
            // the object carries.
            return base.Channel.BeginDeleteCustomer(instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteCustomer(System.IAsyncResult result) {
            // EndDeleteCustomer returns nothing. Its only effect is to complete the call and throw
            // if it failed.
            base.Channel.EndDeleteCustomer(result);
        }
        /// <summary>
        /// Unpacks the Customer at index 0 for the delete call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.SalesLedger.Customer instance = ((Pelratia.AdvancedServices.SalesLedger.Customer)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteCustomer(instance, callback, asyncState);
        }
        /// <summary>
        /// Ends the call for its side effect. Any exception propagates to InvokeAsync and becomes
        /// the completion Error.
        /// </summary>
        private object[] OnEndDeleteCustomer(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteCustomer(result);
            // Returning null leaves e.Results null, which is why OnDeleteCustomerCompleted uses
            // plain AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        /// <summary>
        /// Completion step for DeleteCustomer. Success shows only as Error being null.
        /// </summary>
        private void OnDeleteCustomerCompleted(object state) {
            if ((this.DeleteCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void DeleteCustomerAsync(Pelratia.AdvancedServices.SalesLedger.Customer instance) {
            this.DeleteCustomerAsync(instance, null);
        }
        /// <summary>
        /// Same delegate caching and argument packing as the other operations. The array holds just
        /// the Customer instance.
        /// </summary>
        public void DeleteCustomerAsync(Pelratia.AdvancedServices.SalesLedger.Customer instance, object userState) {
            if ((this.onBeginDeleteCustomerDelegate == null)) {
                this.onBeginDeleteCustomerDelegate = new BeginOperationDelegate(this.OnBeginDeleteCustomer);
            }
            if ((this.onEndDeleteCustomerDelegate == null)) {
                this.onEndDeleteCustomerDelegate = new EndOperationDelegate(this.OnEndDeleteCustomer);
            }
            if ((this.onDeleteCustomerCompletedDelegate == null)) {
                this.onDeleteCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomerDelegate, new object[] {
                        instance}, this.onEndDeleteCustomerDelegate, this.onDeleteCustomerCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchSupplierCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Supplier-collection fetch keyed by an int company id, the same shape as the
            // customer-collection fetch.
            return base.Channel.BeginFetchSupplierCollection(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchSupplierCollection(System.IAsyncResult result) {
            // Returns the service's string reply for the supplier collection.
            return base.Channel.EndFetchSupplierCollection(result);
        }
        private System.IAsyncResult OnBeginFetchSupplierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the company id from slot 0, as placed by FetchSupplierCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchSupplierCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the reply so FetchSupplierCollectionCompletedEventArgs can read it from e.Results.
        /// </summary>
        private object[] OnEndFetchSupplierCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchSupplierCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raised on the context captured when FetchSupplierCollectionAsync was called.
        /// </summary>
        private void OnFetchSupplierCollectionCompleted(object state) {
            if ((this.FetchSupplierCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSupplierCollectionCompleted(this, new FetchSupplierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void FetchSupplierCollectionAsync(int companyId) {
            this.FetchSupplierCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Caches the three supplier-collection delegates on first call and reuses them afterwards.
        /// </summary>
        public void FetchSupplierCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchSupplierCollectionDelegate == null)) {
                this.onBeginFetchSupplierCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchSupplierCollection);
            }
            if ((this.onEndFetchSupplierCollectionDelegate == null)) {
                this.onEndFetchSupplierCollectionDelegate = new EndOperationDelegate(this.OnEndFetchSupplierCollection);
            }
            if ((this.onFetchSupplierCollectionCompletedDelegate == null)) {
                this.onFetchSupplierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSupplierCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSupplierCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchSupplierCollectionDelegate, this.onFetchSupplierCollectionCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchSupplier(long id, System.AsyncCallback callback, object asyncState) {
            // Single supplier fetch by long id.
            return base.Channel.BeginFetchSupplier(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchSupplier(System.IAsyncResult result) {
            // Returns the string reply for one supplier.
            return base.Channel.EndFetchSupplier(result);
        }
        private System.IAsyncResult OnBeginFetchSupplier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed long, as FetchSupplierAsync stores it.
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchSupplier(id, callback, asyncState);
        }
        /// <summary>
        /// One-element result array, delivered as e.Results.
        /// </summary>
        private object[] OnEndFetchSupplier(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndFetchSupplier(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Completion step for FetchSupplier. The result reaches handlers through
        /// FetchSupplierCompletedEventArgs.
        /// </summary>
        private void OnFetchSupplierCompleted(object state) {
            if ((this.FetchSupplierCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSupplierCompleted(this, new FetchSupplierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void FetchSupplierAsync(long id) {
            this.FetchSupplierAsync(id, null);
        }
        /// <summary>
        /// Packs the id into the argument array and starts the call through InvokeAsync.
        /// </summary>
        public void FetchSupplierAsync(long id, object userState) {
            if ((this.onBeginFetchSupplierDelegate == null)) {
                this.onBeginFetchSupplierDelegate = new BeginOperationDelegate(this.OnBeginFetchSupplier);
            }
            if ((this.onEndFetchSupplierDelegate == null)) {
                this.onEndFetchSupplierDelegate = new EndOperationDelegate(this.OnEndFetchSupplier);
            }
            if ((this.onFetchSupplierCompletedDelegate == null)) {
                this.onFetchSupplierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSupplierCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSupplierDelegate, new object[] {
                        id}, this.onEndFetchSupplierDelegate, this.onFetchSupplierCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginValidateSupplierCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            // Code and company id go to the service together, so the answer can depend on both.
            return base.Channel.BeginValidateSupplierCodeUnique(code, companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndValidateSupplierCodeUnique(System.IAsyncResult result) {
            // Returns the service's bool answer for the supplier code.
            return base.Channel.EndValidateSupplierCodeUnique(result);
        }
        /// <summary>
        /// Reads code at index 0 and company id at index 1, the order used in
        /// ValidateSupplierCodeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateSupplierCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginValidateSupplierCodeUnique(code, companyId, callback, asyncState);
        }
        /// <summary>
        /// Boxes the bool into the result array.
        /// </summary>
        private object[] OnEndValidateSupplierCodeUnique(System.IAsyncResult result) {
            bool retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndValidateSupplierCodeUnique(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises ValidateSupplierCodeUniqueCompleted with args built from the boxed bool in
        /// e.Results.
        /// </summary>
        private void OnValidateSupplierCodeUniqueCompleted(object state) {
            if ((this.ValidateSupplierCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateSupplierCodeUniqueCompleted(this, new ValidateSupplierCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void ValidateSupplierCodeUniqueAsync(string code, int companyId) {
            this.ValidateSupplierCodeUniqueAsync(code, companyId, null);
        }
        /// <summary>
        /// Argument array order must stay code, then companyId, to match
        /// OnBeginValidateSupplierCodeUnique.
        /// </summary>
        public void ValidateSupplierCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateSupplierCodeUniqueDelegate == null)) {
                this.onBeginValidateSupplierCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateSupplierCodeUnique);
            }
            if ((this.onEndValidateSupplierCodeUniqueDelegate == null)) {
                this.onEndValidateSupplierCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateSupplierCodeUnique);
            }
            if ((this.onValidateSupplierCodeUniqueCompletedDelegate == null)) {
                this.onValidateSupplierCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateSupplierCodeUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateSupplierCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateSupplierCodeUniqueDelegate, this.onValidateSupplierCodeUniqueCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginSaveSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState) {
            // The Supplier object is passed by reference to the channel, which serializes it when
            // the request is sent.
            return base.Channel.BeginSaveSupplier(instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndSaveSupplier(System.IAsyncResult result) {
            // Returns the service's string reply to the save.
            return base.Channel.EndSaveSupplier(result);
        }
        private System.IAsyncResult OnBeginSaveSupplier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casts slot 0 back to Supplier.
            Pelratia.AdvancedServices.PurchaseLedger.Supplier instance = ((Pelratia.AdvancedServices.PurchaseLedger.Supplier)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginSaveSupplier(instance, callback, asyncState);
        }
        /// <summary>
        /// Wraps the save reply for SaveSupplierCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveSupplier(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndSaveSupplier(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Completion step for SaveSupplier on the captured context.
        /// </summary>
        private void OnSaveSupplierCompleted(object state) {
            if ((this.SaveSupplierCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveSupplierCompleted(this, new SaveSupplierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void SaveSupplierAsync(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance) {
            this.SaveSupplierAsync(instance, null);
        }
        /// <summary>
        /// Same lazy delegate setup as the customer save, with a Supplier argument.
        /// </summary>
        public void SaveSupplierAsync(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, object userState) {
            if ((this.onBeginSaveSupplierDelegate == null)) {
                this.onBeginSaveSupplierDelegate = new BeginOperationDelegate(this.OnBeginSaveSupplier);
            }
            if ((this.onEndSaveSupplierDelegate == null)) {
                this.onEndSaveSupplierDelegate = new EndOperationDelegate(this.OnEndSaveSupplier);
            }
            if ((this.onSaveSupplierCompletedDelegate == null)) {
                this.onSaveSupplierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSupplierCompleted);
            }
            base.InvokeAsync(this.onBeginSaveSupplierDelegate, new object[] {
                        instance}, this.onEndSaveSupplierDelegate, this.onSaveSupplierCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginDeleteSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState) {
            // Sends the whole Supplier object for deletion.
            return base.Channel.BeginDeleteSupplier(instance, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndDeleteSupplier(System.IAsyncResult result) {
            // No return value. It completes the call or throws its error.
            base.Channel.EndDeleteSupplier(result);
        }
        private System.IAsyncResult OnBeginDeleteSupplier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the Supplier at index 0.
            Pelratia.AdvancedServices.PurchaseLedger.Supplier instance = ((Pelratia.AdvancedServices.PurchaseLedger.Supplier)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginDeleteSupplier(instance, callback, asyncState);
        }
        /// <summary>
        /// Ends the delete and returns null, so there is no Results payload.
        /// </summary>
        private object[] OnEndDeleteSupplier(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).EndDeleteSupplier(result);
            return null;
        }
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because OnEndDeleteSupplier produces no results.
        /// </summary>
        private void OnDeleteSupplierCompleted(object state) {
            if ((this.DeleteSupplierCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSupplierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Null user state.
        /// </summary>
        public void DeleteSupplierAsync(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance) {
            this.DeleteSupplierAsync(instance, null);
        }
        /// <summary>
        /// Starts the supplier delete. The outcome is reported only through
        /// DeleteSupplierCompleted.
        /// </summary>
        public void DeleteSupplierAsync(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, object userState) {
            if ((this.onBeginDeleteSupplierDelegate == null)) {
                this.onBeginDeleteSupplierDelegate = new BeginOperationDelegate(this.OnBeginDeleteSupplier);
            }
            if ((this.onEndDeleteSupplierDelegate == null)) {
                this.onEndDeleteSupplierDelegate = new EndOperationDelegate(this.OnEndDeleteSupplier);
            }
            if ((this.onDeleteSupplierCompletedDelegate == null)) {
                this.onDeleteSupplierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSupplierCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSupplierDelegate, new object[] {
                        instance}, this.onEndDeleteSupplierDelegate, this.onDeleteSupplierCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.BeginFetchSubcontractorCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Subcontractor-collection fetch keyed by an int company id, forwarded to the channel
            // like the customer and supplier collection fetches.
            return base.Channel.BeginFetchSubcontractorCollection(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService.EndFetchSubcontractorCollection(System.IAsyncResult result) {
            // Returns the string reply for the subcontractor collection, or throws the call's
            // error.
            return base.Channel.EndFetchSubcontractorCollection(result);
        }
        /// <summary>
        /// Unpacks the argument array for the subcontractor fetch. The caller must place a boxed
        /// int at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.TrafficServiceReference.IDataService)(this)).BeginFetchSubcontractorCollection(companyId, callback, asyncState);
        }
    }
}
