/*
 * Exposes delivery-type, depot and goods-description operations of IDataService in two styles:
 * explicit Begin/End interface members that forward straight to the WCF channel, and public
 * methods ending in Async that follow the event-based pattern. Each of those Async methods lazily
 * creates three delegates, caches them in fields, and hands them to ClientBase.InvokeAsync along
 * with a boxed argument array. InvokeAsync calls the OnBegin helper, which unboxes the arguments
 * by position and starts the Begin call. When the call finishes, the OnEnd helper packs the result
 * into an object array, and the posted completion callback raises the matching Completed event
 * with typed args.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <remarks/>
        public void FetchDeliveryTypeCollectionAsync(int companyId, object userState) {
            // Each of the three delegate fields is filled only while it is still null, so they are
            // built on the first call and reused afterwards; later calls allocate none of them.
            if ((this.onBeginFetchDeliveryTypeCollectionDelegate == null)) {
                this.onBeginFetchDeliveryTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryTypeCollection);
            }
            if ((this.onEndFetchDeliveryTypeCollectionDelegate == null)) {
                this.onEndFetchDeliveryTypeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryTypeCollection);
            }
            if ((this.onFetchDeliveryTypeCollectionCompletedDelegate == null)) {
                // InvokeAsync posts completion through this SendOrPostCallback, so
                // OnFetchDeliveryTypeCollectionCompleted runs on the synchronization context
                // captured when the call started, such as a UI thread, rather than on the thread
                // that finished the channel call.
                this.onFetchDeliveryTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryTypeCollectionCompleted);
            }
            // companyId is boxed as an int at index 0, and the begin delegate must read it back as
            // int. Unboxing needs the exact type, so reading it as long would throw
            // InvalidCastException. userState travels beside the call and comes back as UserState
            // in the event args.
            base.InvokeAsync(this.onBeginFetchDeliveryTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDeliveryTypeCollectionDelegate, this.onFetchDeliveryTypeCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced keeps this explicit member out of ordinary IntelliSense lists.
        /// It can be reached only through an IDataService reference, such as the cast in
        /// OnBeginFetchDeliveryType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDeliveryType(long id, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to the channel proxy. callback and asyncState pass straight
            // through, so under InvokeAsync the callback is the one InvokeAsync supplies, and it
            // leads to OnEndFetchDeliveryType.
            return base.Channel.BeginFetchDeliveryType(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDeliveryType(System.IAsyncResult result) {
            // This must receive the IAsyncResult that BeginFetchDeliveryType returned. A service
            // or transport fault is thrown from here; when the call runs through InvokeAsync, that
            // exception ends up as Error in the completed-event args instead of reaching the code
            // that started the call.
            return base.Channel.EndFetchDeliveryType(result);
        }

        /// <summary>
        /// Matches the BeginOperationDelegate shape. InvokeAsync passes it the array built in
        /// FetchDeliveryTypeAsync, so inValues[0] holds the boxed id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDeliveryType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array is filled from a long parameter, so this unboxing cast succeeds. If an int
            // were boxed there, for example a literal 5 placed directly into the array, this cast
            // would throw InvalidCastException.
            long id = ((long)(inValues[0]));
            // The cast to IDataService is needed because BeginFetchDeliveryType is implemented
            // explicitly and cannot be called as an ordinary member of this class.
            return ((IDataService)(this)).BeginFetchDeliveryType(id, callback, asyncState);
        }

        /// <summary>
        /// Matches the EndOperationDelegate shape. The one-element array it returns becomes Results
        /// in the completed-event args, with the string reply at index 0.
        /// </summary>
        private object[] OnEndFetchDeliveryType(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndFetchDeliveryType(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// InvokeAsync posts this callback with state set to the InvokeAsyncCompletedEventArgs it
        /// built. Those args carry the array from OnEndFetchDeliveryType, any Error, the Cancelled
        /// flag and the caller's UserState.
        /// </summary>
        private void OnFetchDeliveryTypeCompleted(object state) {
            // When no handler is subscribed, both the result and any error are dropped without
            // notice. A caller has to subscribe before the completion is posted in order to see
            // either.
            if ((this.FetchDeliveryTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the raw Results array. Handlers should check Error and
                // Cancelled before they use the fetched value.
                this.FetchDeliveryTypeCompleted(this, new FetchDeliveryTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDeliveryTypeAsync(long id) {
            // This overload passes a null userState, so UserState is null in the completed event
            // and cannot be used to tell overlapping calls apart.
            this.FetchDeliveryTypeAsync(id, null);
        }

        /// <remarks/>
        public void FetchDeliveryTypeAsync(long id, object userState) {
            // This uses the same lazy caching as the other operations: each delegate field for
            // FetchDeliveryType is created once and then reused for every later call.
            if ((this.onBeginFetchDeliveryTypeDelegate == null)) {
                this.onBeginFetchDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDeliveryType);
            }
            if ((this.onEndFetchDeliveryTypeDelegate == null)) {
                this.onEndFetchDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDeliveryType);
            }
            if ((this.onFetchDeliveryTypeCompletedDelegate == null)) {
                this.onFetchDeliveryTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeliveryTypeCompleted);
            }
            // id goes in as a boxed long at index 0, which matches the cast in
            // OnBeginFetchDeliveryType. Changing the parameter type here without changing that
            // cast would break unboxing at run time.
            base.InvokeAsync(this.onBeginFetchDeliveryTypeDelegate, new object[] {
                        id}, this.onEndFetchDeliveryTypeDelegate, this.onFetchDeliveryTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the code check for the given code and companyId on the channel. The answer comes
        /// back as a bool from EndValidateDeliveryTypeCodeUnique.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateDeliveryTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateDeliveryTypeCodeUnique(code, companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateDeliveryTypeCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateDeliveryTypeCodeUnique(result);
        }

        /// <summary>
        /// Reads the two arguments by position: index 0 must be the string code and index 1 the
        /// boxed int companyId, the order ValidateDeliveryTypeCodeUniqueAsync uses. If that order
        /// were swapped, casting a boxed int to string would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginValidateDeliveryTypeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting null to string succeeds, so a null code passes through this helper unchanged
            // and reaches the channel as null.
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateDeliveryTypeCodeUnique(code, companyId, callback, asyncState);
        }

        private object[] OnEndValidateDeliveryTypeCodeUnique(System.IAsyncResult result) {
            // The bool is boxed into the single result slot, and the completed-event args receive
            // it through Results.
            bool retVal = ((IDataService)(this)).EndValidateDeliveryTypeCodeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ValidateDeliveryTypeCodeUniqueCompleted only when a handler exists. A failed
        /// check reports its exception through Error rather than through a false result.
        /// </summary>
        private void OnValidateDeliveryTypeCodeUniqueCompleted(object state) {
            if ((this.ValidateDeliveryTypeCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateDeliveryTypeCodeUniqueCompleted(this, new ValidateDeliveryTypeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ValidateDeliveryTypeCodeUniqueAsync(string code, int companyId) {
            // Shorthand with a null userState.
            this.ValidateDeliveryTypeCodeUniqueAsync(code, companyId, null);
        }

        /// <remarks/>
        public void ValidateDeliveryTypeCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateDeliveryTypeCodeUniqueDelegate == null)) {
                this.onBeginValidateDeliveryTypeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateDeliveryTypeCodeUnique);
            }
            if ((this.onEndValidateDeliveryTypeCodeUniqueDelegate == null)) {
                this.onEndValidateDeliveryTypeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateDeliveryTypeCodeUnique);
            }
            if ((this.onValidateDeliveryTypeCodeUniqueCompletedDelegate == null)) {
                this.onValidateDeliveryTypeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateDeliveryTypeCodeUniqueCompleted);
            }
            // code goes at index 0 and companyId at index 1, the order
            // OnBeginValidateDeliveryTypeCodeUnique unpacks. Adding a parameter means extending
            // both this array and that helper in the same order.
            base.InvokeAsync(this.onBeginValidateDeliveryTypeCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateDeliveryTypeCodeUniqueDelegate, this.onValidateDeliveryTypeCodeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the whole DeliveryType instance to the channel, which serializes it for the call.
        /// The reply is a string, not an updated DeliveryType object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDeliveryType(instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDeliveryType(System.IAsyncResult result) {
            return base.Channel.EndSaveDeliveryType(result);
        }

        private System.IAsyncResult OnBeginSaveDeliveryType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array holds a reference, and this cast returns that same object. What the
            // channel serializes is therefore the caller's instance as it stands when the Begin
            // call runs.
            Pelratia.AdvancedServices.Traffic.DeliveryType instance = ((Pelratia.AdvancedServices.Traffic.DeliveryType)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDeliveryType(instance, callback, asyncState);
        }

        private object[] OnEndSaveDeliveryType(System.IAsyncResult result) {
            // Packs the string reply from the save into a one-element array for
            // SaveDeliveryTypeCompleted.
            string fetchedInstanceJson = ((IDataService)(this)).EndSaveDeliveryType(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// Converts the posted state into SaveDeliveryTypeCompletedEventArgs. A fault thrown by
        /// EndSaveDeliveryType shows up in Error here, not as an exception at the call site.
        /// </summary>
        private void OnSaveDeliveryTypeCompleted(object state) {
            if ((this.SaveDeliveryTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDeliveryTypeCompleted(this, new SaveDeliveryTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveDeliveryTypeAsync(Pelratia.AdvancedServices.Traffic.DeliveryType instance) {
            // Shorthand that passes a null userState.
            this.SaveDeliveryTypeAsync(instance, null);
        }

        /// <remarks/>
        public void SaveDeliveryTypeAsync(Pelratia.AdvancedServices.Traffic.DeliveryType instance, object userState) {
            if ((this.onBeginSaveDeliveryTypeDelegate == null)) {
                this.onBeginSaveDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDeliveryType);
            }
            if ((this.onEndSaveDeliveryTypeDelegate == null)) {
                this.onEndSaveDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDeliveryType);
            }
            if ((this.onSaveDeliveryTypeCompletedDelegate == null)) {
                this.onSaveDeliveryTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDeliveryTypeCompleted);
            }
            // instance is the only argument, at index 0, and OnBeginSaveDeliveryType casts it back
            // to DeliveryType.
            base.InvokeAsync(this.onBeginSaveDeliveryTypeDelegate, new object[] {
                        instance}, this.onEndSaveDeliveryTypeDelegate, this.onSaveDeliveryTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// The delete sends the full DeliveryType instance, not just an id, so the channel
        /// serializes the whole object for this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDeliveryType(instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDeliveryType(System.IAsyncResult result) {
            base.Channel.EndDeleteDeliveryType(result);
        }

        private System.IAsyncResult OnBeginDeleteDeliveryType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the instance from index 0, where DeleteDeliveryTypeAsync placed it.
            Pelratia.AdvancedServices.Traffic.DeliveryType instance = ((Pelratia.AdvancedServices.Traffic.DeliveryType)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDeliveryType(instance, callback, asyncState);
        }

        /// <summary>
        /// Returns null instead of an array because the operation has no result.
        /// OnDeleteDeliveryTypeCompleted never reads Results for this operation.
        /// </summary>
        private object[] OnEndDeleteDeliveryType(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDeliveryType(result);
            return null;
        }

        /// <summary>
        /// There is no value to carry, so this raises plain AsyncCompletedEventArgs that hold only
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OnDeleteDeliveryTypeCompleted(object state) {
            if ((this.DeleteDeliveryTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDeliveryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteDeliveryTypeAsync(Pelratia.AdvancedServices.Traffic.DeliveryType instance) {
            // Shorthand with a null userState.
            this.DeleteDeliveryTypeAsync(instance, null);
        }

        /// <remarks/>
        public void DeleteDeliveryTypeAsync(Pelratia.AdvancedServices.Traffic.DeliveryType instance, object userState) {
            if ((this.onBeginDeleteDeliveryTypeDelegate == null)) {
                this.onBeginDeleteDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDeliveryType);
            }
            if ((this.onEndDeleteDeliveryTypeDelegate == null)) {
                this.onEndDeleteDeliveryTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDeliveryType);
            }
            if ((this.onDeleteDeliveryTypeCompletedDelegate == null)) {
                this.onDeleteDeliveryTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDeliveryTypeCompleted);
            }
            // The delete path has the same shape as the save path, but its end delegate yields no
            // result array.
            base.InvokeAsync(this.onBeginDeleteDeliveryTypeDelegate, new object[] {
                        instance}, this.onEndDeleteDeliveryTypeDelegate, this.onDeleteDeliveryTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the depot collection for one companyId. The reply arrives as a single string
        /// from EndFetchDepotCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDepotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepotCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDepotCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDepotCollection(result);
        }

        /// <summary>
        /// inValues[0] is the int companyId boxed by FetchDepotCollectionAsync, and it must be
        /// unboxed as int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDepotCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDepotCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply so that FetchDepotCollectionCompletedEventArgs receives it at
        /// Results index 0.
        /// </summary>
        private object[] OnEndFetchDepotCollection(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndFetchDepotCollection(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// If no handler is attached to FetchDepotCollectionCompleted, the fetched string is
        /// discarded.
        /// </summary>
        private void OnFetchDepotCollectionCompleted(object state) {
            if ((this.FetchDepotCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDepotCollectionCompleted(this, new FetchDepotCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDepotCollectionAsync(int companyId) {
            // Passes a null userState.
            this.FetchDepotCollectionAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchDepotCollectionAsync(int companyId, object userState) {
            // The three depot-collection delegates are created on the first call only, then reused
            // from their fields.
            if ((this.onBeginFetchDepotCollectionDelegate == null)) {
                this.onBeginFetchDepotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDepotCollection);
            }
            if ((this.onEndFetchDepotCollectionDelegate == null)) {
                this.onEndFetchDepotCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDepotCollection);
            }
            if ((this.onFetchDepotCollectionCompletedDelegate == null)) {
                this.onFetchDepotCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepotCollectionCompleted);
            }
            // companyId at index 0 is the only argument in the array.
            base.InvokeAsync(this.onBeginFetchDepotCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchDepotCollectionDelegate, this.onFetchDepotCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one depot by its long id. The reply is a string, just as for a single delivery
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDepot(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDepot(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDepot(System.IAsyncResult result) {
            return base.Channel.EndFetchDepot(result);
        }

        private System.IAsyncResult OnBeginFetchDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as long, which matches the long parameter of FetchDepotAsync.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDepot(id, callback, asyncState);
        }

        /// <summary>
        /// Boxes the single string reply for FetchDepotCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchDepot(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndFetchDepot(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// Reads Results, Error, Cancelled and UserState from the posted state and hands them to
        /// the typed args.
        /// </summary>
        private void OnFetchDepotCompleted(object state) {
            if ((this.FetchDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDepotCompleted(this, new FetchDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchDepotAsync(long id) {
            // Shorthand with a null userState.
            this.FetchDepotAsync(id, null);
        }

        /// <remarks/>
        public void FetchDepotAsync(long id, object userState) {
            if ((this.onBeginFetchDepotDelegate == null)) {
                this.onBeginFetchDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDepot);
            }
            if ((this.onEndFetchDepotDelegate == null)) {
                this.onEndFetchDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDepot);
            }
            if ((this.onFetchDepotCompletedDelegate == null)) {
                this.onFetchDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDepotCompleted);
            }
            // id is boxed at index 0 as a long, the type OnBeginFetchDepot casts it back to.
            base.InvokeAsync(this.onBeginFetchDepotDelegate, new object[] {
                        id}, this.onEndFetchDepotDelegate, this.onFetchDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// Checks a depot code within companyId. The reply is a bool from
        /// EndValidateDepotCodeUnique.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateDepotCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateDepotCodeUnique(code, companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateDepotCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateDepotCodeUnique(result);
        }

        /// <summary>
        /// Argument order matters: index 0 is the string code and index 1 is the boxed int
        /// companyId, as laid out by ValidateDepotCodeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateDepotCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateDepotCodeUnique(code, companyId, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool into the single result slot for
        /// ValidateDepotCodeUniqueCompletedEventArgs.
        /// </summary>
        private object[] OnEndValidateDepotCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateDepotCodeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ValidateDepotCodeUniqueCompleted if it has subscribers. Errors and cancellation
        /// travel in the args, not as a false result.
        /// </summary>
        private void OnValidateDepotCodeUniqueCompleted(object state) {
            if ((this.ValidateDepotCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateDepotCodeUniqueCompleted(this, new ValidateDepotCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ValidateDepotCodeUniqueAsync(string code, int companyId) {
            // Passes a null userState.
            this.ValidateDepotCodeUniqueAsync(code, companyId, null);
        }

        /// <remarks/>
        public void ValidateDepotCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateDepotCodeUniqueDelegate == null)) {
                this.onBeginValidateDepotCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateDepotCodeUnique);
            }
            if ((this.onEndValidateDepotCodeUniqueDelegate == null)) {
                this.onEndValidateDepotCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateDepotCodeUnique);
            }
            if ((this.onValidateDepotCodeUniqueCompletedDelegate == null)) {
                this.onValidateDepotCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateDepotCodeUniqueCompleted);
            }
            // code is placed before companyId, the same order OnBeginValidateDepotCodeUnique
            // reads.
            base.InvokeAsync(this.onBeginValidateDepotCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateDepotCodeUniqueDelegate, this.onValidateDepotCodeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the whole Depot instance to the channel and returns a string reply through
        /// EndSaveDepot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDepot(instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveDepot(System.IAsyncResult result) {
            return base.Channel.EndSaveDepot(result);
        }

        private System.IAsyncResult OnBeginSaveDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast gives back the same Depot reference the caller passed to SaveDepotAsync.
            Pelratia.AdvancedServices.Traffic.Depot instance = ((Pelratia.AdvancedServices.Traffic.Depot)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDepot(instance, callback, asyncState);
        }

        /// <summary>
        /// Boxes the string reply from the depot save for SaveDepotCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDepot(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndSaveDepot(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// Only subscribed handlers see the save reply or its error. Without one, both are lost.
        /// </summary>
        private void OnSaveDepotCompleted(object state) {
            if ((this.SaveDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDepotCompleted(this, new SaveDepotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveDepotAsync(Pelratia.AdvancedServices.Traffic.Depot instance) {
            // Shorthand with a null userState.
            this.SaveDepotAsync(instance, null);
        }

        /// <remarks/>
        public void SaveDepotAsync(Pelratia.AdvancedServices.Traffic.Depot instance, object userState) {
            if ((this.onBeginSaveDepotDelegate == null)) {
                this.onBeginSaveDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDepot);
            }
            if ((this.onEndSaveDepotDelegate == null)) {
                this.onEndSaveDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDepot);
            }
            if ((this.onSaveDepotCompletedDelegate == null)) {
                this.onSaveDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDepotCompleted);
            }
            // The instance at index 0 is the only argument for this save.
            base.InvokeAsync(this.onBeginSaveDepotDelegate, new object[] {
                        instance}, this.onEndSaveDepotDelegate, this.onSaveDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletes by sending the full Depot instance. The End call has no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDepot(instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDepot(System.IAsyncResult result) {
            base.Channel.EndDeleteDepot(result);
        }

        private System.IAsyncResult OnBeginDeleteDepot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.Depot instance = ((Pelratia.AdvancedServices.Traffic.Depot)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDepot(instance, callback, asyncState);
        }

        /// <summary>
        /// Returns null because there is no result to pass on. OnDeleteDepotCompleted does not read
        /// Results.
        /// </summary>
        private object[] OnEndDeleteDepot(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDepot(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because a depot delete has no value to report.
        /// </summary>
        private void OnDeleteDepotCompleted(object state) {
            if ((this.DeleteDepotCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDepotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteDepotAsync(Pelratia.AdvancedServices.Traffic.Depot instance) {
            // Passes a null userState.
            this.DeleteDepotAsync(instance, null);
        }

        /// <remarks/>
        public void DeleteDepotAsync(Pelratia.AdvancedServices.Traffic.Depot instance, object userState) {
            if ((this.onBeginDeleteDepotDelegate == null)) {
                this.onBeginDeleteDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDepot);
            }
            if ((this.onEndDeleteDepotDelegate == null)) {
                this.onEndDeleteDepotDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDepot);
            }
            if ((this.onDeleteDepotCompletedDelegate == null)) {
                this.onDeleteDepotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDepotCompleted);
            }
            // instance is the only argument, at index 0, and OnBeginDeleteDepot casts it back to
            // Depot.
            base.InvokeAsync(this.onBeginDeleteDepotDelegate, new object[] {
                        instance}, this.onEndDeleteDepotDelegate, this.onDeleteDepotCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the goods descriptions for one companyId, with a single string reply from
        /// EndFetchGoodsDescriptionCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGoodsDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGoodsDescriptionCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGoodsDescriptionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchGoodsDescriptionCollection(result);
        }

        private System.IAsyncResult OnBeginFetchGoodsDescriptionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the companyId that FetchGoodsDescriptionCollectionAsync stored at index 0 as
            // an int.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGoodsDescriptionCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Puts the string reply into Results index 0 for
        /// FetchGoodsDescriptionCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchGoodsDescriptionCollection(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndFetchGoodsDescriptionCollection(result);
            return new object[] {
                    fetchedInstanceJson};
        }

        /// <summary>
        /// Raises FetchGoodsDescriptionCollectionCompleted only when a handler is attached.
        /// Otherwise the reply and any error are dropped.
        /// </summary>
        private void OnFetchGoodsDescriptionCollectionCompleted(object state) {
            if ((this.FetchGoodsDescriptionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGoodsDescriptionCollectionCompleted(this, new FetchGoodsDescriptionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchGoodsDescriptionCollectionAsync(int companyId) {
            // Shorthand with a null userState.
            this.FetchGoodsDescriptionCollectionAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchGoodsDescriptionCollectionAsync(int companyId, object userState) {
            // The three goods-description-collection delegates are built on the first call and
            // then reused from their fields.
            if ((this.onBeginFetchGoodsDescriptionCollectionDelegate == null)) {
                this.onBeginFetchGoodsDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGoodsDescriptionCollection);
            }
            if ((this.onEndFetchGoodsDescriptionCollectionDelegate == null)) {
                this.onEndFetchGoodsDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGoodsDescriptionCollection);
            }
            if ((this.onFetchGoodsDescriptionCollectionCompletedDelegate == null)) {
                this.onFetchGoodsDescriptionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGoodsDescriptionCollectionCompleted);
            }
            // companyId is boxed as an int, the type OnBeginFetchGoodsDescriptionCollection
            // expects.
            base.InvokeAsync(this.onBeginFetchGoodsDescriptionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchGoodsDescriptionCollectionDelegate, this.onFetchGoodsDescriptionCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one goods description by its long id, with a string reply from
        /// EndFetchGoodsDescription.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGoodsDescription(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGoodsDescription(id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGoodsDescription(System.IAsyncResult result) {
            return base.Channel.EndFetchGoodsDescription(result);
        }

        private System.IAsyncResult OnBeginFetchGoodsDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The caller must box a long at index 0. Unboxing a boxed int as long here would throw
            // InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGoodsDescription(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply from EndFetchGoodsDescription in a one-element array, the result
        /// shape the other fetch helpers also use.
        /// </summary>
        private object[] OnEndFetchGoodsDescription(System.IAsyncResult result) {
            string fetchedInstanceJson = ((IDataService)(this)).EndFetchGoodsDescription(result);
            return new object[] {
                    fetchedInstanceJson};
        }
    }
}
