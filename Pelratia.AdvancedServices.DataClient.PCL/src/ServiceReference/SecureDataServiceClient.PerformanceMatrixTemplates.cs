namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        /// <summary>
        /// Explicit implementation of the contract's Begin half. The Advanced browsable state hides
        /// it from IntelliSense, so callers normally use SaveTrafficAreaAsync. It forwards the
        /// arguments unchanged to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrafficArea(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching BeginSaveTrafficArea. Any fault
        /// or communication error from the call is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveTrafficArea(System.IAsyncResult result) {
            return base.Channel.EndSaveTrafficArea(result);
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. Indices 0 and 1 must follow the order in which
        /// SaveTrafficAreaAsync builds the array. The casts unbox, so a reordered or retyped entry
        /// throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTrafficArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.TrafficArea instance = ((Pelratia.AdvancedServices.Jobs.TrafficArea)(inValues[1]));
            // The interface cast is required because the Begin and End members are explicit
            // implementations and cannot be called on this directly.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveTrafficArea(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. That array becomes e.Results, and
        /// SaveTrafficAreaCompletedEventArgs reads it by position, so the result must stay at index
        /// 0.
        /// </summary>
        private object[] OnEndSaveTrafficArea(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveTrafficArea(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync invokes on completion. The state is
        /// the InvokeAsyncCompletedEventArgs built by ClientBase, so the cast holds.
        /// </summary>
        private void OnSaveTrafficAreaCompleted(object state) {
            // With no subscribers the result is discarded, and so is any error the call produced.
            if ((this.SaveTrafficAreaCompleted != null)) {
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args so handlers get a typed result.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrafficAreaCompleted(this, new SaveTrafficAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls of this operation
        /// apart.
        /// </summary>
        public void SaveTrafficAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance) {
            this.SaveTrafficAreaAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Event-based entry point. The outcome, including any service error, is reported only
        /// through SaveTrafficAreaCompleted as e.Result or e.Error.
        /// </summary>
        public void SaveTrafficAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, object userState) {
            // The three delegates are created once, on first use, and reused by every later call
            // on this client instance. The null checks are not locked, so a race can only create
            // an extra equivalent delegate.
            if ((this.onBeginSaveTrafficAreaDelegate == null)) {
                this.onBeginSaveTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTrafficArea);
            }
            if ((this.onEndSaveTrafficAreaDelegate == null)) {
                this.onEndSaveTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTrafficArea);
            }
            if ((this.onSaveTrafficAreaCompletedDelegate == null)) {
                this.onSaveTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrafficAreaCompleted);
            }
            // The element order here defines the indices OnBeginSaveTrafficArea reads back.
            base.InvokeAsync(this.onBeginSaveTrafficAreaDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTrafficAreaDelegate, this.onSaveTrafficAreaCompletedDelegate, userState);
        }    

        /// <summary>
        /// Hidden Begin half of the delete contract, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteTrafficArea(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTrafficArea(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing. Calling End is still what completes it and surfaces a
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteTrafficArea(System.IAsyncResult result) {
            base.Channel.EndDeleteTrafficArea(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and the TrafficArea at index 1, in the order
        /// DeleteTrafficAreaAsync puts them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTrafficArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.TrafficArea instance = ((Pelratia.AdvancedServices.Jobs.TrafficArea)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteTrafficArea(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no result, so null is passed on as Results. The End call above must
        /// stay, or errors would never reach e.Error.
        /// </summary>
        private object[] OnEndDeleteTrafficArea(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteTrafficArea(result);
            return null;
        }
        
        /// <summary>
        /// No typed result exists for this operation, so handlers receive plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeleteTrafficAreaCompleted(object state) {
            // Without a subscriber, completion and any error go unreported.
            if ((this.DeleteTrafficAreaCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTrafficAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTrafficAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance) {
            this.DeleteTrafficAreaAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations. userState is carried through
        /// unchanged to e.UserState.
        /// </summary>
        public void DeleteTrafficAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.TrafficArea instance, object userState) {
            if ((this.onBeginDeleteTrafficAreaDelegate == null)) {
                this.onBeginDeleteTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTrafficArea);
            }
            if ((this.onEndDeleteTrafficAreaDelegate == null)) {
                this.onEndDeleteTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTrafficArea);
            }
            if ((this.onDeleteTrafficAreaCompletedDelegate == null)) {
                this.onDeleteTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrafficAreaCompleted);
            }
            // Two elements, companyId then instance, matching OnBeginDeleteTrafficArea.
            base.InvokeAsync(this.onBeginDeleteTrafficAreaDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTrafficAreaDelegate, this.onDeleteTrafficAreaCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half for deleting a PerformanceMatrix. The instance is handed to the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeletePerformanceMatrix(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePerformanceMatrix(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End. It must still be called with the IAsyncResult from the matching Begin to
        /// finish the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeletePerformanceMatrix(System.IAsyncResult result) {
            base.Channel.EndDeletePerformanceMatrix(result);
        }
        
        /// <summary>
        /// Index 0 is unboxed as int and index 1 is cast to PerformanceMatrix. Both must match the
        /// array built in DeletePerformanceMatrixAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance = ((Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeletePerformanceMatrix(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Null Results, because the operation returns nothing. Error and cancellation still flow
        /// through the completed args.
        /// </summary>
        private object[] OnEndDeletePerformanceMatrix(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeletePerformanceMatrix(result);
            return null;
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state.
        /// </summary>
        private void OnDeletePerformanceMatrixCompleted(object state) {
            if ((this.DeletePerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePerformanceMatrixCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePerformanceMatrixAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance) {
            this.DeletePerformanceMatrixAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The delegates are cached per client after the first call. A null userState is passed
        /// through as null.
        /// </summary>
        public void DeletePerformanceMatrixAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, object userState) {
            if ((this.onBeginDeletePerformanceMatrixDelegate == null)) {
                this.onBeginDeletePerformanceMatrixDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePerformanceMatrix);
            }
            if ((this.onEndDeletePerformanceMatrixDelegate == null)) {
                this.onEndDeletePerformanceMatrixDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePerformanceMatrix);
            }
            if ((this.onDeletePerformanceMatrixCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePerformanceMatrixDelegate, this.onDeletePerformanceMatrixCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half of the copy contract. All five values go to the channel unchanged, and
        /// nothing is checked on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginCopyPerformanceMatrix(int companyId, long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyPerformanceMatrix(companyId, matrixIdToCopy, code, description, copyWeights, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result. Faults from the copy are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndCopyPerformanceMatrix(System.IAsyncResult result) {
            return base.Channel.EndCopyPerformanceMatrix(result);
        }
        
        /// <summary>
        /// Five values, in the exact order CopyPerformanceMatrixAsync builds them. matrixIdToCopy
        /// is unboxed as long, so the array must hold a boxed long: a boxed int 42 at index 1 would
        /// throw InvalidCastException even though 42 fits in a long.
        /// </summary>
        private System.IAsyncResult OnBeginCopyPerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long matrixIdToCopy = ((long)(inValues[1]));
            string code = ((string)(inValues[2]));
            string description = ((string)(inValues[3]));
            // copyWeights is unboxed as bool from index 4. A null there would throw
            // NullReferenceException.
            bool copyWeights = ((bool)(inValues[4]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginCopyPerformanceMatrix(companyId, matrixIdToCopy, code, description, copyWeights, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed at index 0 of Results for
        /// CopyPerformanceMatrixCompletedEventArgs.
        /// </summary>
        private object[] OnEndCopyPerformanceMatrix(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndCopyPerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Invoked on completion through the cached SendOrPostCallback. It is skipped entirely when
        /// nothing is subscribed.
        /// </summary>
        private void OnCopyPerformanceMatrixCompleted(object state) {
            if ((this.CopyPerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyPerformanceMatrixCompleted(this, new CopyPerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CopyPerformanceMatrixAsync(int companyId, long matrixIdToCopy, string code, string description, bool copyWeights) {
            this.CopyPerformanceMatrixAsync(companyId, matrixIdToCopy, code, description, copyWeights, null);
        }
        
        /// <summary>
        /// code and description are passed exactly as given, null included. Any validation happens
        /// on the service side, not here.
        /// </summary>
        public void CopyPerformanceMatrixAsync(int companyId, long matrixIdToCopy, string code, string description, bool copyWeights, object userState) {
            if ((this.onBeginCopyPerformanceMatrixDelegate == null)) {
                this.onBeginCopyPerformanceMatrixDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCopyPerformanceMatrix);
            }
            if ((this.onEndCopyPerformanceMatrixDelegate == null)) {
                this.onEndCopyPerformanceMatrixDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCopyPerformanceMatrix);
            }
            if ((this.onCopyPerformanceMatrixCompletedDelegate == null)) {
                this.onCopyPerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPerformanceMatrixCompleted);
            }
            // matrixIdToCopy is a long parameter, so it is boxed as long here, which is what
            // OnBeginCopyPerformanceMatrix expects.
            base.InvokeAsync(this.onBeginCopyPerformanceMatrixDelegate, new object[] {
                        companyId,
                        matrixIdToCopy,
                        code,
                        description,
                        copyWeights}, this.onEndCopyPerformanceMatrixDelegate, this.onCopyPerformanceMatrixCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half of the weekly band fetch. unitIds goes over as one string, exactly as
        /// the caller formed it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchWeeklyPerformanceBandCollection(int companyId, string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWeeklyPerformanceBandCollection(companyId, unitIds, fromWeekNumber, toWeekNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result. The End call must pair with the IAsyncResult from
        /// the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchWeeklyPerformanceBandCollection(result);
        }
        
        /// <summary>
        /// Four values, in the order FetchWeeklyPerformanceBandCollectionAsync builds them:
        /// companyId, unitIds, fromWeekNumber, toWeekNumber. Swapping the two week numbers in
        /// either place would still compile and run, but would send a reversed range.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWeeklyPerformanceBandCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string unitIds = ((string)(inValues[1]));
            int fromWeekNumber = ((int)(inValues[2]));
            int toWeekNumber = ((int)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchWeeklyPerformanceBandCollection(companyId, unitIds, fromWeekNumber, toWeekNumber, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array holding the returned string.
        /// </summary>
        private object[] OnEndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchWeeklyPerformanceBandCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed args expose the string result. With no subscriber, the result and any error are
        /// dropped.
        /// </summary>
        private void OnFetchWeeklyPerformanceBandCollectionCompleted(object state) {
            if ((this.FetchWeeklyPerformanceBandCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWeeklyPerformanceBandCollectionCompleted(this, new FetchWeeklyPerformanceBandCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWeeklyPerformanceBandCollectionAsync(int companyId, string unitIds, int fromWeekNumber, int toWeekNumber) {
            this.FetchWeeklyPerformanceBandCollectionAsync(companyId, unitIds, fromWeekNumber, toWeekNumber, null);
        }
        
        /// <summary>
        /// No check is made that fromWeekNumber is not greater than toWeekNumber, nor on the
        /// content of unitIds. Values reach the service unchanged.
        /// </summary>
        public void FetchWeeklyPerformanceBandCollectionAsync(int companyId, string unitIds, int fromWeekNumber, int toWeekNumber, object userState) {
            if ((this.onBeginFetchWeeklyPerformanceBandCollectionDelegate == null)) {
                this.onBeginFetchWeeklyPerformanceBandCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchWeeklyPerformanceBandCollection);
            }
            if ((this.onEndFetchWeeklyPerformanceBandCollectionDelegate == null)) {
                this.onEndFetchWeeklyPerformanceBandCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchWeeklyPerformanceBandCollection);
            }
            if ((this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate == null)) {
                this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWeeklyPerformanceBandCollectionCompleted);
            }
            // The order here must stay in step with the indices read in
            // OnBeginFetchWeeklyPerformanceBandCollection.
            base.InvokeAsync(this.onBeginFetchWeeklyPerformanceBandCollectionDelegate, new object[] {
                        companyId,
                        unitIds,
                        fromWeekNumber,
                        toWeekNumber}, this.onEndFetchWeeklyPerformanceBandCollectionDelegate, this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half of the template collection fetch. Its only argument is companyId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformanceMatrixTemplateCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the fetch is rethrown here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformanceMatrixTemplateCollection(result);
        }
        
        /// <summary>
        /// A single-element array, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPerformanceMatrixTemplateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPerformanceMatrixTemplateCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes Results[0] for
        /// FetchPerformanceMatrixTemplateCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPerformanceMatrixTemplateCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped when nothing is subscribed, which also discards any error.
        /// </summary>
        private void OnFetchPerformanceMatrixTemplateCollectionCompleted(object state) {
            if ((this.FetchPerformanceMatrixTemplateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformanceMatrixTemplateCollectionCompleted(this, new FetchPerformanceMatrixTemplateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPerformanceMatrixTemplateCollectionAsync(int companyId) {
            this.FetchPerformanceMatrixTemplateCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and then shared by every later call on this
        /// client.
        /// </summary>
        public void FetchPerformanceMatrixTemplateCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate == null)) {
                this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPerformanceMatrixTemplateCollection);
            }
            if ((this.onEndFetchPerformanceMatrixTemplateCollectionDelegate == null)) {
                this.onEndFetchPerformanceMatrixTemplateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPerformanceMatrixTemplateCollection);
            }
            if ((this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate == null)) {
                this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixTemplateCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixTemplateCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPerformanceMatrixTemplateCollectionDelegate, this.onFetchPerformanceMatrixTemplateCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half for fetching one template by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPerformanceMatrixTemplate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformanceMatrixTemplate(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result for the requested id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformanceMatrixTemplate(result);
        }
        
        /// <summary>
        /// id is unboxed as long from index 1. The array built in
        /// FetchPerformanceMatrixTemplateAsync holds the long parameter, so the types match.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchPerformanceMatrixTemplate(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string result goes into Results[0].
        /// </summary>
        private object[] OnEndFetchPerformanceMatrixTemplate(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchPerformanceMatrixTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args carry the string result. No subscriber means no notification at all.
        /// </summary>
        private void OnFetchPerformanceMatrixTemplateCompleted(object state) {
            if ((this.FetchPerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformanceMatrixTemplateCompleted(this, new FetchPerformanceMatrixTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchPerformanceMatrixTemplateAsync(int companyId, long id) {
            this.FetchPerformanceMatrixTemplateAsync(companyId, id, null);
        }
        
        /// <summary>
        /// userState lets a handler match overlapping fetches to their requests. It is passed
        /// through untouched.
        /// </summary>
        public void FetchPerformanceMatrixTemplateAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPerformanceMatrixTemplateDelegate == null)) {
                this.onBeginFetchPerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPerformanceMatrixTemplate);
            }
            if ((this.onEndFetchPerformanceMatrixTemplateDelegate == null)) {
                this.onEndFetchPerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPerformanceMatrixTemplate);
            }
            if ((this.onFetchPerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onFetchPerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixTemplateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPerformanceMatrixTemplateDelegate, this.onFetchPerformanceMatrixTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half for saving a MatrixTemplate. The instance goes to the channel as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSavePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePerformanceMatrixTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string result. A fault from the save is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
            return base.Channel.EndSavePerformanceMatrixTemplate(result);
        }
        
        /// <summary>
        /// Reads companyId and the MatrixTemplate in the order SavePerformanceMatrixTemplateAsync
        /// builds them.
        /// </summary>
        private System.IAsyncResult OnBeginSavePerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSavePerformanceMatrixTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped as Results[0] for
        /// SavePerformanceMatrixTemplateCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavePerformanceMatrixTemplate(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSavePerformanceMatrixTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped entirely when there are no subscribers, error included.
        /// </summary>
        private void OnSavePerformanceMatrixTemplateCompleted(object state) {
            if ((this.SavePerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePerformanceMatrixTemplateCompleted(this, new SavePerformanceMatrixTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePerformanceMatrixTemplateAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance) {
            this.SavePerformanceMatrixTemplateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazily cached delegate trio as every other operation in this client.
        /// </summary>
        public void SavePerformanceMatrixTemplateAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, object userState) {
            if ((this.onBeginSavePerformanceMatrixTemplateDelegate == null)) {
                this.onBeginSavePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePerformanceMatrixTemplate);
            }
            if ((this.onEndSavePerformanceMatrixTemplateDelegate == null)) {
                this.onEndSavePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePerformanceMatrixTemplate);
            }
            if ((this.onSavePerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onSavePerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginSavePerformanceMatrixTemplateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePerformanceMatrixTemplateDelegate, this.onSavePerformanceMatrixTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half for deleting a MatrixTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeletePerformanceMatrixTemplate(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePerformanceMatrixTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End. Calling it is still what finishes the call and surfaces any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
            base.Channel.EndDeletePerformanceMatrixTemplate(result);
        }
        
        /// <summary>
        /// companyId at index 0 and MatrixTemplate at index 1, matching
        /// DeletePerformanceMatrixTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePerformanceMatrixTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeletePerformanceMatrixTemplate(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Null Results, since there is no return value. Errors still reach e.Error through the End
        /// call.
        /// </summary>
        private object[] OnEndDeletePerformanceMatrixTemplate(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeletePerformanceMatrixTemplate(result);
            return null;
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, because the operation has no typed result.
        /// </summary>
        private void OnDeletePerformanceMatrixTemplateCompleted(object state) {
            if ((this.DeletePerformanceMatrixTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePerformanceMatrixTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePerformanceMatrixTemplateAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance) {
            this.DeletePerformanceMatrixTemplateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The delegates are cached after the first call, and userState is passed through
        /// unchanged.
        /// </summary>
        public void DeletePerformanceMatrixTemplateAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixTemplate instance, object userState) {
            if ((this.onBeginDeletePerformanceMatrixTemplateDelegate == null)) {
                this.onBeginDeletePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePerformanceMatrixTemplate);
            }
            if ((this.onEndDeletePerformanceMatrixTemplateDelegate == null)) {
                this.onEndDeletePerformanceMatrixTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePerformanceMatrixTemplate);
            }
            if ((this.onDeletePerformanceMatrixTemplateCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixTemplateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePerformanceMatrixTemplateDelegate, this.onDeletePerformanceMatrixTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden Begin half of the indicator mask collection fetch. It forwards companyId to the
        /// channel, and the returned IAsyncResult must go to the matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchPerformaceIndicatorMaskCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformaceIndicatorMaskCollection(companyId, callback, asyncState);
        }
    }
}
