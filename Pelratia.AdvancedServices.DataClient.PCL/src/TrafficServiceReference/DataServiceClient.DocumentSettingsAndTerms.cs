/*
 * Wraps the data service's Begin/End channel operations in event-based asynchronous calls, for
 * invoice frequencies, document designs, document settings and terms and conditions. Each
 * operation follows one path. A public Async method packs its arguments into an object array and
 * hands three lazily created delegates to ClientBase.InvokeAsync. The OnBegin delegate unpacks
 * that array and starts the channel call. The OnEnd delegate wraps the finished call's return
 * value in a one-element array. The completed callback, posted back through the context captured
 * when the call started, raises the matching Completed event with those results. Argument order
 * must agree between the array each Async method builds and the indexes its OnBegin method reads.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using System.ServiceModel;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Runs when an invoice frequency delete finishes, on the synchronization context captured
        /// when DeleteInvoiceFrequencyAsync was called. If no handler is subscribed the outcome is
        /// dropped, including any error.
        /// </summary>
        private void OnDeleteInvoiceFrequencyCompleted(object state) {
            if ((this.DeleteInvoiceFrequencyCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeAsyncCompletedEventArgs boxed
                // as object, so the cast recovers the error, cancel flag and caller's state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The base AsyncCompletedEventArgs carries no result value, so subscribers learn
                // only whether the delete failed or was cancelled, and which call it was through
                // UserState.
                this.DeleteInvoiceFrequencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload for callers that do not need to tell concurrent deletes apart; it passes a null
        /// user state.
        /// </summary>
        public void DeleteInvoiceFrequencyAsync(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance) {
            this.DeleteInvoiceFrequencyAsync(instance, null);
        }

        /// <summary>
        /// Starts the delete without blocking. The outcome arrives through
        /// DeleteInvoiceFrequencyCompleted rather than a return value or thrown exception.
        /// </summary>
        public void DeleteInvoiceFrequencyAsync(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, object userState) {
            // Each delegate is built on the first call and kept in a field, so later calls on the
            // same client reuse the same three delegate instances.
            if ((this.onBeginDeleteInvoiceFrequencyDelegate == null)) {
                this.onBeginDeleteInvoiceFrequencyDelegate = new BeginOperationDelegate(this.OnBeginDeleteInvoiceFrequency);
            }
            if ((this.onEndDeleteInvoiceFrequencyDelegate == null)) {
                this.onEndDeleteInvoiceFrequencyDelegate = new EndOperationDelegate(this.OnEndDeleteInvoiceFrequency);
            }
            if ((this.onDeleteInvoiceFrequencyCompletedDelegate == null)) {
                this.onDeleteInvoiceFrequencyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteInvoiceFrequencyCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, calls the end
            // delegate once the channel call finishes, and then posts the completed callback with
            // the results, any error and userState.
            base.InvokeAsync(this.onBeginDeleteInvoiceFrequencyDelegate, new object[] {
                        instance}, this.onEndDeleteInvoiceFrequencyDelegate, this.onDeleteInvoiceFrequencyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel proxy.
        /// EditorBrowsable Advanced hides it from default IntelliSense so callers are steered to
        /// the event-based method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDocumentDesignCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentDesignCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. Any fault raised by
        /// the service call comes out of this End call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDocumentDesignCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentDesignCollection(result);
        }

        /// <summary>
        /// Adapts InvokeAsync's untyped argument array to the typed Begin call. Index 0 holds the
        /// company id placed there by FetchDocumentDesignCollectionAsync, and the unboxing cast
        /// only accepts a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDocumentDesignCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Begin and End are explicit interface members, so they can only be reached through a
            // cast of this to IDataService.
            return ((IDataService)(this)).BeginFetchDocumentDesignCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync expects the end delegate to return the results as an object array. Here it
        /// is a single element holding the returned string.
        /// </summary>
        private object[] OnEndFetchDocumentDesignCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDocumentDesignCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchDocumentDesignCollectionCompleted only if someone is subscribed; otherwise
        /// the fetched string is discarded.
        /// </summary>
        private void OnFetchDocumentDesignCollectionCompleted(object state) {
            if ((this.FetchDocumentDesignCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Passes the whole results array from OnEndFetchDocumentDesignCollection, whose
                // single element is the string the service returned. If the End call threw, Error
                // is set instead.
                this.FetchDocumentDesignCollectionCompleted(this, new FetchDocumentDesignCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without a user state; it passes null, so handlers cannot tell overlapping
        /// fetches apart by UserState.
        /// </summary>
        public void FetchDocumentDesignCollectionAsync(int companyId) {
            this.FetchDocumentDesignCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Queues the fetch and returns at once. The string result is delivered through
        /// FetchDocumentDesignCollectionCompleted.
        /// </summary>
        public void FetchDocumentDesignCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDocumentDesignCollectionDelegate == null)) {
                this.onBeginFetchDocumentDesignCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDocumentDesignCollection);
            }
            if ((this.onEndFetchDocumentDesignCollectionDelegate == null)) {
                this.onEndFetchDocumentDesignCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDocumentDesignCollection);
            }
            if ((this.onFetchDocumentDesignCollectionCompletedDelegate == null)) {
                this.onFetchDocumentDesignCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentDesignCollectionCompleted);
            }
            // The company id is boxed into element 0, which OnBeginFetchDocumentDesignCollection
            // unboxes back to int.
            base.InvokeAsync(this.onBeginFetchDocumentDesignCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDocumentDesignCollectionDelegate, this.onFetchDocumentDesignCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel for the document settings list of one company. The string result
        /// is produced by End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDocumentSettingsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentSettingsCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDocumentSettingsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentSettingsCollection(result);
        }

        private System.IAsyncResult OnBeginFetchDocumentSettingsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads element 0 as an int, matching the array built by
            // FetchDocumentSettingsCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDocumentSettingsCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchDocumentSettingsCollection(System.IAsyncResult result) {
            // The returned string becomes the single element of the results array that
            // OnFetchDocumentSettingsCollectionCompleted forwards.
            string retVal = ((IDataService)(this)).EndFetchDocumentSettingsCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the completion state into FetchDocumentSettingsCollectionCompletedEventArgs on the
        /// captured context. With no subscribers, nothing happens.
        /// </summary>
        private void OnFetchDocumentSettingsCollectionCompleted(object state) {
            if ((this.FetchDocumentSettingsCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentSettingsCollectionCompleted(this, new FetchDocumentSettingsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that supplies a null user state.
        /// </summary>
        public void FetchDocumentSettingsCollectionAsync(int companyId) {
            this.FetchDocumentSettingsCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Builds the three delegates on first use, then hands the boxed company id to InvokeAsync.
        /// </summary>
        public void FetchDocumentSettingsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchDocumentSettingsCollectionDelegate == null)) {
                this.onBeginFetchDocumentSettingsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDocumentSettingsCollection);
            }
            if ((this.onEndFetchDocumentSettingsCollectionDelegate == null)) {
                this.onEndFetchDocumentSettingsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDocumentSettingsCollection);
            }
            if ((this.onFetchDocumentSettingsCollectionCompletedDelegate == null)) {
                this.onFetchDocumentSettingsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentSettingsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDocumentSettingsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDocumentSettingsCollectionDelegate, this.onFetchDocumentSettingsCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one document settings record by its long id rather than by company.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDocumentSettings(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDocumentSettings(id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDocumentSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchDocumentSettings(result);
        }

        /// <summary>
        /// Example: FetchDocumentSettingsAsync(42) boxes 42 as a long, this cast unboxes it, and
        /// BeginFetchDocumentSettings(42, ...) is sent. A boxed int in this slot would throw
        /// InvalidCastException, because unboxing needs the exact type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDocumentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDocumentSettings(id, callback, asyncState);
        }

        /// <summary>
        /// The End call's string is wrapped as the single results element.
        /// </summary>
        private object[] OnEndFetchDocumentSettings(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDocumentSettings(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchDocumentSettingsCompleted with the results array, the error, the cancel flag
        /// and the caller's state.
        /// </summary>
        private void OnFetchDocumentSettingsCompleted(object state) {
            if ((this.FetchDocumentSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchDocumentSettingsCompleted(this, new FetchDocumentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of the single-record fetch.
        /// </summary>
        public void FetchDocumentSettingsAsync(long id) {
            this.FetchDocumentSettingsAsync(id, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations. Here the argument array holds a long
        /// id.
        /// </summary>
        public void FetchDocumentSettingsAsync(long id, object userState) {
            if ((this.onBeginFetchDocumentSettingsDelegate == null)) {
                this.onBeginFetchDocumentSettingsDelegate = new BeginOperationDelegate(this.OnBeginFetchDocumentSettings);
            }
            if ((this.onEndFetchDocumentSettingsDelegate == null)) {
                this.onEndFetchDocumentSettingsDelegate = new EndOperationDelegate(this.OnEndFetchDocumentSettings);
            }
            if ((this.onFetchDocumentSettingsCompletedDelegate == null)) {
                this.onFetchDocumentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDocumentSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDocumentSettingsDelegate, new object[] {
                        id}, this.onEndFetchDocumentSettingsDelegate, this.onFetchDocumentSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks the service whether a document setting type is unique within a company. The answer
        /// is a bool returned by End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateDocumentSettingTypeUnique(int type, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateDocumentSettingTypeUnique(type, companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateDocumentSettingTypeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateDocumentSettingTypeUnique(result);
        }

        /// <summary>
        /// Two arguments travel through the array. Index 0 must be the type and index 1 the company
        /// id, the order used by ValidateDocumentSettingTypeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateDocumentSettingTypeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateDocumentSettingTypeUnique(type, companyId, callback, asyncState);
        }

        private object[] OnEndValidateDocumentSettingTypeUnique(System.IAsyncResult result) {
            // The bool answer is boxed into the one-element results array, unlike the
            // string-returning operations in this class.
            bool retVal = ((IDataService)(this)).EndValidateDocumentSettingTypeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the uniqueness answer through ValidateDocumentSettingTypeUniqueCompleted;
        /// without subscribers the answer is lost.
        /// </summary>
        private void OnValidateDocumentSettingTypeUniqueCompleted(object state) {
            if ((this.ValidateDocumentSettingTypeUniqueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateDocumentSettingTypeUniqueCompleted(this, new ValidateDocumentSettingTypeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that omits the user state. Since both arguments are ints, swapping type and
        /// companyId would still compile.
        /// </summary>
        public void ValidateDocumentSettingTypeUniqueAsync(int type, int companyId) {
            this.ValidateDocumentSettingTypeUniqueAsync(type, companyId, null);
        }

        /// <summary>
        /// Starts the uniqueness check asynchronously. The result reaches the caller only through
        /// the Completed event.
        /// </summary>
        public void ValidateDocumentSettingTypeUniqueAsync(int type, int companyId, object userState) {
            if ((this.onBeginValidateDocumentSettingTypeUniqueDelegate == null)) {
                this.onBeginValidateDocumentSettingTypeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateDocumentSettingTypeUnique);
            }
            if ((this.onEndValidateDocumentSettingTypeUniqueDelegate == null)) {
                this.onEndValidateDocumentSettingTypeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateDocumentSettingTypeUnique);
            }
            if ((this.onValidateDocumentSettingTypeUniqueCompletedDelegate == null)) {
                this.onValidateDocumentSettingTypeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateDocumentSettingTypeUniqueCompleted);
            }
            // The order here, type then companyId, is the contract that
            // OnBeginValidateDocumentSettingTypeUnique depends on when it reads indexes 0 and 1.
            base.InvokeAsync(this.onBeginValidateDocumentSettingTypeUniqueDelegate, new object[] {
                        type,
                        companyId}, this.onEndValidateDocumentSettingTypeUniqueDelegate, this.onValidateDocumentSettingTypeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a document settings object to the service to be saved. End returns a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDocumentSettings(Pelratia.AdvancedServices.Traffic.DocumentSettings instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDocumentSettings(instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDocumentSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveDocumentSettings(result);
        }

        /// <summary>
        /// Casting to a reference type lets a null instance pass through unchanged to the channel,
        /// so null is not caught on the client side here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDocumentSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.DocumentSettings instance = ((Pelratia.AdvancedServices.Traffic.DocumentSettings)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDocumentSettings(instance, callback, asyncState);
        }

        private object[] OnEndSaveDocumentSettings(System.IAsyncResult result) {
            // The string returned by the save is wrapped as the single results element for the
            // completion event.
            string retVal = ((IDataService)(this)).EndSaveDocumentSettings(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveDocumentSettingsCompleted with the save result or the error captured by
        /// InvokeAsync.
        /// </summary>
        private void OnSaveDocumentSettingsCompleted(object state) {
            if ((this.SaveDocumentSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDocumentSettingsCompleted(this, new SaveDocumentSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Saves with a null user state.
        /// </summary>
        public void SaveDocumentSettingsAsync(Pelratia.AdvancedServices.Traffic.DocumentSettings instance) {
            this.SaveDocumentSettingsAsync(instance, null);
        }

        /// <summary>
        /// Queues the save. The instance reference itself goes into the argument array, and the
        /// channel serializes it when the Begin call runs.
        /// </summary>
        public void SaveDocumentSettingsAsync(Pelratia.AdvancedServices.Traffic.DocumentSettings instance, object userState) {
            if ((this.onBeginSaveDocumentSettingsDelegate == null)) {
                this.onBeginSaveDocumentSettingsDelegate = new BeginOperationDelegate(this.OnBeginSaveDocumentSettings);
            }
            if ((this.onEndSaveDocumentSettingsDelegate == null)) {
                this.onEndSaveDocumentSettingsDelegate = new EndOperationDelegate(this.OnEndSaveDocumentSettings);
            }
            if ((this.onSaveDocumentSettingsCompletedDelegate == null)) {
                this.onSaveDocumentSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDocumentSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDocumentSettingsDelegate, new object[] {
                        instance}, this.onEndSaveDocumentSettingsDelegate, this.onSaveDocumentSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches the terms and conditions list for a company id. The result is returned as a
        /// string from End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTermsAndConditionsCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTermsAndConditionsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTermsAndConditionsCollection(result);
        }

        private System.IAsyncResult OnBeginFetchTermsAndConditionsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the company id from element 0, matching
            // FetchTermsAndConditionsCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTermsAndConditionsCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTermsAndConditionsCollection(System.IAsyncResult result) {
            // Wraps the fetched string for InvokeAsync's results handling.
            string retVal = ((IDataService)(this)).EndFetchTermsAndConditionsCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTermsAndConditionsCollectionCompleted only when handlers exist.
        /// </summary>
        private void OnFetchTermsAndConditionsCollectionCompleted(object state) {
            if ((this.FetchTermsAndConditionsCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTermsAndConditionsCollectionCompleted(this, new FetchTermsAndConditionsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void FetchTermsAndConditionsCollectionAsync(int companyId) {
            this.FetchTermsAndConditionsCollectionAsync(companyId, null);
        }

        /// <summary>
        /// First call creates and caches the delegates; every call then passes the boxed company id
        /// to InvokeAsync.
        /// </summary>
        public void FetchTermsAndConditionsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTermsAndConditionsCollectionDelegate == null)) {
                this.onBeginFetchTermsAndConditionsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTermsAndConditionsCollection);
            }
            if ((this.onEndFetchTermsAndConditionsCollectionDelegate == null)) {
                this.onEndFetchTermsAndConditionsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTermsAndConditionsCollection);
            }
            if ((this.onFetchTermsAndConditionsCollectionCompletedDelegate == null)) {
                this.onFetchTermsAndConditionsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTermsAndConditionsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTermsAndConditionsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTermsAndConditionsCollectionDelegate, this.onFetchTermsAndConditionsCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches a single terms and conditions record by long id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTermsAndConditions(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTermsAndConditions(id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTermsAndConditions(System.IAsyncResult result) {
            return base.Channel.EndFetchTermsAndConditions(result);
        }

        private System.IAsyncResult OnBeginFetchTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects a boxed long at index 0, as FetchTermsAndConditionsAsync supplies.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTermsAndConditions(id, callback, asyncState);
        }

        private object[] OnEndFetchTermsAndConditions(System.IAsyncResult result) {
            // The one string result is wrapped into an array for the completion path.
            string retVal = ((IDataService)(this)).EndFetchTermsAndConditions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the results array to FetchTermsAndConditionsCompletedEventArgs on the captured
        /// context.
        /// </summary>
        private void OnFetchTermsAndConditionsCompleted(object state) {
            if ((this.FetchTermsAndConditionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTermsAndConditionsCompleted(this, new FetchTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without caller state.
        /// </summary>
        public void FetchTermsAndConditionsAsync(long id) {
            this.FetchTermsAndConditionsAsync(id, null);
        }

        /// <summary>
        /// Starts the single-record fetch. Its outcome arrives through
        /// FetchTermsAndConditionsCompleted.
        /// </summary>
        public void FetchTermsAndConditionsAsync(long id, object userState) {
            if ((this.onBeginFetchTermsAndConditionsDelegate == null)) {
                this.onBeginFetchTermsAndConditionsDelegate = new BeginOperationDelegate(this.OnBeginFetchTermsAndConditions);
            }
            if ((this.onEndFetchTermsAndConditionsDelegate == null)) {
                this.onEndFetchTermsAndConditionsDelegate = new EndOperationDelegate(this.OnEndFetchTermsAndConditions);
            }
            if ((this.onFetchTermsAndConditionsCompletedDelegate == null)) {
                this.onFetchTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTermsAndConditionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTermsAndConditionsDelegate, new object[] {
                        id}, this.onEndFetchTermsAndConditionsDelegate, this.onFetchTermsAndConditionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks whether a terms and conditions code is unique within a company. The bool answer is
        /// returned by End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateTermsAndConditionsCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateTermsAndConditionsCodeUnique(code, companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateTermsAndConditionsCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateTermsAndConditionsCodeUnique(result);
        }

        /// <summary>
        /// Index 0 is the code string and index 1 the company id. The string cast accepts null, so
        /// a null code is forwarded to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginValidateTermsAndConditionsCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateTermsAndConditionsCodeUnique(code, companyId, callback, asyncState);
        }

        private object[] OnEndValidateTermsAndConditionsCodeUnique(System.IAsyncResult result) {
            // The bool answer is boxed as the single results element.
            bool retVal = ((IDataService)(this)).EndValidateTermsAndConditionsCodeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the code uniqueness answer, or the error, through
        /// ValidateTermsAndConditionsCodeUniqueCompleted.
        /// </summary>
        private void OnValidateTermsAndConditionsCodeUniqueCompleted(object state) {
            if ((this.ValidateTermsAndConditionsCodeUniqueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateTermsAndConditionsCodeUniqueCompleted(this, new ValidateTermsAndConditionsCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void ValidateTermsAndConditionsCodeUniqueAsync(string code, int companyId) {
            this.ValidateTermsAndConditionsCodeUniqueAsync(code, companyId, null);
        }

        /// <summary>
        /// Starts the code check. The delegates are created once and then reused.
        /// </summary>
        public void ValidateTermsAndConditionsCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateTermsAndConditionsCodeUniqueDelegate == null)) {
                this.onBeginValidateTermsAndConditionsCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateTermsAndConditionsCodeUnique);
            }
            if ((this.onEndValidateTermsAndConditionsCodeUniqueDelegate == null)) {
                this.onEndValidateTermsAndConditionsCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateTermsAndConditionsCodeUnique);
            }
            if ((this.onValidateTermsAndConditionsCodeUniqueCompletedDelegate == null)) {
                this.onValidateTermsAndConditionsCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateTermsAndConditionsCodeUniqueCompleted);
            }
            // The array order, code then companyId, must match the indexes read by
            // OnBeginValidateTermsAndConditionsCodeUnique.
            base.InvokeAsync(this.onBeginValidateTermsAndConditionsCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateTermsAndConditionsCodeUniqueDelegate, this.onValidateTermsAndConditionsCodeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Saves a terms and conditions object. End returns a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTermsAndConditions(instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTermsAndConditions(System.IAsyncResult result) {
            return base.Channel.EndSaveTermsAndConditions(result);
        }

        /// <summary>
        /// Recovers the instance from element 0. A null entry stays null after the cast.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance = ((Pelratia.AdvancedServices.TradeLedger.TermsAndConditions)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTermsAndConditions(instance, callback, asyncState);
        }

        private object[] OnEndSaveTermsAndConditions(System.IAsyncResult result) {
            // The save's string result is wrapped for the completion event.
            string retVal = ((IDataService)(this)).EndSaveTermsAndConditions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveTermsAndConditionsCompleted with the results array or the captured error.
        /// </summary>
        private void OnSaveTermsAndConditionsCompleted(object state) {
            if ((this.SaveTermsAndConditionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTermsAndConditionsCompleted(this, new SaveTermsAndConditionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Saves with a null user state.
        /// </summary>
        public void SaveTermsAndConditionsAsync(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance) {
            this.SaveTermsAndConditionsAsync(instance, null);
        }

        /// <summary>
        /// Queues the terms and conditions save with the instance as the only argument.
        /// </summary>
        public void SaveTermsAndConditionsAsync(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, object userState) {
            if ((this.onBeginSaveTermsAndConditionsDelegate == null)) {
                this.onBeginSaveTermsAndConditionsDelegate = new BeginOperationDelegate(this.OnBeginSaveTermsAndConditions);
            }
            if ((this.onEndSaveTermsAndConditionsDelegate == null)) {
                this.onEndSaveTermsAndConditionsDelegate = new EndOperationDelegate(this.OnEndSaveTermsAndConditions);
            }
            if ((this.onSaveTermsAndConditionsCompletedDelegate == null)) {
                this.onSaveTermsAndConditionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTermsAndConditionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTermsAndConditionsDelegate, new object[] {
                        instance}, this.onEndSaveTermsAndConditionsDelegate, this.onSaveTermsAndConditionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletes a terms and conditions record by sending the whole instance to the service, not
        /// just an id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTermsAndConditions(instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTermsAndConditions(System.IAsyncResult result) {
            base.Channel.EndDeleteTermsAndConditions(result);
        }

        /// <summary>
        /// Unpacks the instance from index 0 for the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTermsAndConditions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance = ((Pelratia.AdvancedServices.TradeLedger.TermsAndConditions)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTermsAndConditions(instance, callback, asyncState);
        }

        /// <summary>
        /// Calls End for its side effect of completing the call and raising any fault, then returns
        /// no results.
        /// </summary>
        private object[] OnEndDeleteTermsAndConditions(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTermsAndConditions(result);
            // A void operation has nothing to put in the results array, so null is returned in
            // place of an array.
            return null;
        }
    }
}
