#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the uniqueness check without blocking the caller. code and companyId are packed
        /// into the array in that order, and the begin delegate reads them back by index, so the
        /// two orders must stay aligned. The outcome arrives later through the completion callback
        /// together with userState.
        /// </summary>
        public void ValidateLoadCategoryeCodeUniqueAsync(string code, int companyId, object userState) {
            // Each of the three delegates is built only when its field is still null and is then
            // reused, so repeated calls do not allocate new delegate objects.
            if ((this.onBeginValidateLoadCategoryeCodeUniqueDelegate == null)) {
                this.onBeginValidateLoadCategoryeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateLoadCategoryeCodeUnique);
            }
            if ((this.onEndValidateLoadCategoryeCodeUniqueDelegate == null)) {
                this.onEndValidateLoadCategoryeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateLoadCategoryeCodeUnique);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it through
            // the synchronization context captured when the call starts, so completed-event
            // handlers run on that context, for example a UI thread.
            if ((this.onValidateLoadCategoryeCodeUniqueCompletedDelegate == null)) {
                this.onValidateLoadCategoryeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateLoadCategoryeCodeUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateLoadCategoryeCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateLoadCategoryeCodeUniqueDelegate, this.onValidateLoadCategoryeCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit IDataService member that forwards straight to the channel. The async wrappers
        /// reach it by casting this to IDataService. The attribute keeps it out of the ordinary
        /// IntelliSense listing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the object returned by CreateChannel below, so the call lands in
            // DataServiceClientChannel; callback and asyncState are passed through unchanged for
            // InvokeAsync's own bookkeeping.
            return base.Channel.BeginSaveLoadCategory(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the operation's string reply. A service fault is thrown
        /// from here, and InvokeAsync catches it and reports it as the completed event's Error
        /// instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLoadCategory(System.IAsyncResult result) {
            return base.Channel.EndSaveLoadCategory(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync: takes the single argument from index 0 of the array
        /// built in SaveLoadCategoryAsync. The cast to IDataService is required because
        /// BeginSaveLoadCategory is implemented explicitly and cannot be called on the class type.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLoadCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A value of another type in slot 0 would throw InvalidCastException here; a null
            // reference passes the cast.
            Pelratia.AdvancedServices.Traffic.LoadCategory instance = ((Pelratia.AdvancedServices.Traffic.LoadCategory)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLoadCategory(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: wraps the string reply in a one-element array, because InvokeAsync passes
        /// this array on to the completion callback as Results.
        /// </summary>
        private object[] OnEndSaveLoadCategory(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLoadCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends; state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built. With no subscriber the outcome,
        /// including any error, is simply dropped.
        /// </summary>
        private void OnSaveLoadCategoryCompleted(object state) {
            if ((this.SaveLoadCategoryCompleted != null)) {
                // The cast holds because InvokeAsync always supplies this args type to the
                // callbacks it posts.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. When the end step threw, InvokeAsync reports the exception in Error and
                // supplies no results, so handlers should check Error before using the reply.
                this.SaveLoadCategoryCompleted(this, new SaveLoadCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state. With null, handlers cannot tell overlapping save calls
        /// apart by UserState.
        /// </summary>
        public void SaveLoadCategoryAsync(Pelratia.AdvancedServices.Traffic.LoadCategory instance) {
            this.SaveLoadCategoryAsync(instance, null);
        }
        
        /// <summary>
        /// Same lazy caching and dispatch as the uniqueness check above, with the entity as the
        /// only packed argument. The method returns as soon as the call is started and reports only
        /// through SaveLoadCategoryCompleted.
        /// </summary>
        public void SaveLoadCategoryAsync(Pelratia.AdvancedServices.Traffic.LoadCategory instance, object userState) {
            if ((this.onBeginSaveLoadCategoryDelegate == null)) {
                this.onBeginSaveLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLoadCategory);
            }
            if ((this.onEndSaveLoadCategoryDelegate == null)) {
                this.onEndSaveLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLoadCategory);
            }
            if ((this.onSaveLoadCategoryCompletedDelegate == null)) {
                this.onSaveLoadCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLoadCategoryCompleted);
            }
            // userState reaches the completed handler unchanged and is the only per-call marker
            // the handler receives.
            base.InvokeAsync(this.onBeginSaveLoadCategoryDelegate, new object[] {
                        instance}, this.onEndSaveLoadCategoryDelegate, this.onSaveLoadCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete forwards to the channel in the same way as save, but its reply carries no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLoadCategory(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, yet it still has to be called: it finishes the exchange and throws any
        /// service fault so InvokeAsync can report it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLoadCategory(System.IAsyncResult result) {
            base.Channel.EndDeleteLoadCategory(result);
        }
        
        /// <summary>
        /// Unpacks the entity from index 0, mirroring the one-element array built by
        /// DeleteLoadCategoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLoadCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.LoadCategory instance = ((Pelratia.AdvancedServices.Traffic.LoadCategory)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLoadCategory(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the end step only to complete the call and to throw on failure; there is no reply
        /// to wrap.
        /// </summary>
        private object[] OnEndDeleteLoadCategory(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLoadCategory(result);
            // null stands for no output values; OnDeleteLoadCategoryCompleted never reads Results,
            // so nothing depends on an array here.
            return null;
        }
        
        /// <summary>
        /// Uses the plain AsyncCompletedEventArgs because a delete yields no result; only error,
        /// cancellation and user state reach the handler.
        /// </summary>
        private void OnDeleteLoadCategoryCompleted(object state) {
            if ((this.DeleteLoadCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLoadCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void DeleteLoadCategoryAsync(Pelratia.AdvancedServices.Traffic.LoadCategory instance) {
            this.DeleteLoadCategoryAsync(instance, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delete delegates, then starts the call; completion is
        /// reported only through DeleteLoadCategoryCompleted.
        /// </summary>
        public void DeleteLoadCategoryAsync(Pelratia.AdvancedServices.Traffic.LoadCategory instance, object userState) {
            if ((this.onBeginDeleteLoadCategoryDelegate == null)) {
                this.onBeginDeleteLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLoadCategory);
            }
            if ((this.onEndDeleteLoadCategoryDelegate == null)) {
                this.onEndDeleteLoadCategoryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLoadCategory);
            }
            if ((this.onDeleteLoadCategoryCompletedDelegate == null)) {
                this.onDeleteLoadCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLoadCategoryCompleted);
            }
            // The entity must stay at index 0 of this array because OnBeginDeleteLoadCategory
            // reads it from there.
            base.InvokeAsync(this.onBeginDeleteLoadCategoryDelegate, new object[] {
                        instance}, this.onEndDeleteLoadCategoryDelegate, this.onDeleteLoadCategoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Opening has no inputs, so inValues is ignored, and OpenAsync passes null for it. The
        /// cast to ICommunicationObject reaches ClientBase's explicit BeginOpen, which starts
        /// opening the client.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// EndOpen finishes the open and throws if it failed; returning null means the completed
        /// event carries no results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Raises OpenCompleted on the captured context. An open failure shows up only as e.Error,
        /// not as a thrown exception, so handlers must check it.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the data operations, so the open path
        /// allocates its delegates only on first use.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // null is passed as the argument array because OnBeginOpen takes no values from it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors the open path: casts to ICommunicationObject to reach ClientBase's explicit
        /// BeginClose and ignores inValues.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// EndClose completes the close and throws if it failed, so a failure reaches
        /// CloseCompleted through e.Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Like the other completion handlers, it does nothing when CloseCompleted has no
        /// subscribers.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Builds the close delegates on first use and reuses them afterwards.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // As with OpenAsync, there are no arguments, so null is passed where the data
            // operations pass their packed values.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this override to build the object behind base.Channel, so each explicit
        /// IDataService member above talks to a DataServiceClientChannel bound to this client
        /// instead of a channel produced by the default factory path.
        /// </summary>
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Binds the channel to its owning client, whose underlying channel ChannelBase uses to
            /// send messages. Each Begin method below packs its parameters into an object array and
            /// names the operation; each End method calls EndInvoke and casts the returned object.
            /// </summary>
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Every Begin method here packs its parameters in declaration order and passes the
            /// operation name as a string. ChannelBase looks the operation up by that name, so the
            /// string must match the contract's operation exactly and the array order must match
            /// its parameters.
            /// </summary>
            public System.IAsyncResult BeginFetchWorkTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // companyId is boxed into slot 0; it is the only input of this operation.
                _args[0] = companyId;
                // The returned IAsyncResult is what the caller later passes to
                // EndFetchWorkTypeCollection to collect the reply.
                System.IAsyncResult _result = base.BeginInvoke("FetchWorkTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End methods pass an empty array because these operations have no out or ref
            /// parameters to fill. EndInvoke returns the reply as object, which is then cast to the
            /// declared return type.
            /// </summary>
            public string EndFetchWorkTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A non-null reply that is not a string would throw InvalidCastException at this
                // cast; a null reply passes through as null.
                string _result = ((string)(base.EndInvoke("FetchWorkTypeCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches a single item by its long id rather than the collection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchWorkType(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchWorkType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchWorkType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchWorkType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two inputs: code goes in slot 0 and companyId in slot 1, matching the order of the
            /// operation's parameters.
            /// </summary>
            public System.IAsyncResult BeginValidateWorkTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateWorkTypeCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool, so it must arrive as a boolean value; unboxing a null
            /// reply would throw.
            /// </summary>
            public bool EndValidateWorkTypeCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateWorkTypeCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The WorkType instance is placed in the array as the single argument and is
            /// serialized when ChannelBase builds the message.
            /// </summary>
            public System.IAsyncResult BeginSaveWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveWorkType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the save operation's string reply, cast from EndInvoke's object result.
            /// </summary>
            public string EndSaveWorkType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveWorkType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete sends the whole entity, not just an id, as its only argument.
            /// </summary>
            public System.IAsyncResult BeginDeleteWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteWorkType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void operation: EndInvoke still has to run to finish the exchange and raise any
            /// fault.
            /// </summary>
            public void EndDeleteWorkType(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke's return value is discarded because the operation declares no result.
                base.EndInvoke("DeleteWorkType", _args, result);
            }
            
            /// <summary>
            /// The revenue-heading group repeats the shape used for work types (collection fetch,
            /// single fetch, uniqueness check, save, delete), with only the operation names and
            /// entity type changed.
            /// </summary>
            public System.IAsyncResult BeginFetchRevenueHeadingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRevenueHeadingCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRevenueHeadingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRevenueHeadingCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single fetch by long id, returning a string reply.
            /// </summary>
            public System.IAsyncResult BeginFetchRevenueHeading(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRevenueHeading", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRevenueHeading(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRevenueHeading", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation name here is ValidateRevenueHeadingUnique, without the Code used by
            /// the other uniqueness checks; the string must stay identical to the contract's name
            /// rather than follow the others.
            /// </summary>
            public System.IAsyncResult BeginValidateRevenueHeadingUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateRevenueHeadingUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same bool unboxing as the other uniqueness checks.
            /// </summary>
            public bool EndValidateRevenueHeadingUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateRevenueHeadingUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveRevenueHeading", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveRevenueHeading(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRevenueHeading", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The RevenueHeading entity is the only argument of the delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteRevenueHeading(Pelratia.AdvancedServices.Traffic.RevenueHeading instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRevenueHeading", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteRevenueHeading(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRevenueHeading", _args, result);
            }
            
            /// <summary>
            /// Revenue analysis follows the same five-operation shape, and its uniqueness check
            /// does include Code in its name.
            /// </summary>
            public System.IAsyncResult BeginFetchRevenueAnalysisCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRevenueAnalysisCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRevenueAnalysisCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRevenueAnalysisCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchRevenueAnalysis(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRevenueAnalysis", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRevenueAnalysis(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRevenueAnalysis", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// code in slot 0, companyId in slot 1, as for every uniqueness check in this channel.
            /// </summary>
            public System.IAsyncResult BeginValidateRevenueAnalysisCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateRevenueAnalysisCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateRevenueAnalysisCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateRevenueAnalysisCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Save sends the RevenueAnalysis instance and later yields a string from
            /// EndSaveRevenueAnalysis.
            /// </summary>
            public System.IAsyncResult BeginSaveRevenueAnalysis(Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveRevenueAnalysis", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveRevenueAnalysis(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRevenueAnalysis", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRevenueAnalysis(Pelratia.AdvancedServices.Traffic.RevenueAnalysis instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRevenueAnalysis", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; no value is read from EndInvoke.
            /// </summary>
            public void EndDeleteRevenueAnalysis(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRevenueAnalysis", _args, result);
            }
            
            /// <summary>
            /// Hazardous goods has no uniqueness-check operation in this channel; only collection
            /// fetch, single fetch, save and delete are sent.
            /// </summary>
            public System.IAsyncResult BeginFetchHazardousGoodsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHazardousGoodsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHazardousGoodsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHazardousGoodsCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchHazardousGoods(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchHazardousGoods", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHazardousGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHazardousGoods", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The HazardousGoods instance is sent as the single argument of the save.
            /// </summary>
            public System.IAsyncResult BeginSaveHazardousGoods(Pelratia.AdvancedServices.Traffic.HazardousGoods instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveHazardousGoods", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveHazardousGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveHazardousGoods", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteHazardousGoods(Pelratia.AdvancedServices.Traffic.HazardousGoods instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteHazardousGoods", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void end for the hazardous goods delete; it finishes the exchange and surfaces any
            /// fault.
            /// </summary>
            public void EndDeleteHazardousGoods(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteHazardousGoods", _args, result);
            }
            
            /// <summary>
            /// Vehicle categories return to the full five-operation shape, including a uniqueness
            /// check.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCategoryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleCategoryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCategoryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleCategory(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateVehicleCategoryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateVehicleCategoryCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateVehicleCategoryCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateVehicleCategoryCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// VehicleCategory comes from the Vehicles namespace rather than Traffic; the channel
            /// still packs it into an object array like every other entity.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleCategory(Pelratia.AdvancedServices.Vehicles.VehicleCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicleCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveVehicleCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicleCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteVehicleCategory(Pelratia.AdvancedServices.Vehicles.VehicleCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteVehicleCategory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the vehicle category delete; there is no reply value.
            /// </summary>
            public void EndDeleteVehicleCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVehicleCategory", _args, result);
            }
            
            /// <summary>
            /// Calendar events have no uniqueness check, and their entity type comes from the
            /// TradeLedger namespace.
            /// </summary>
            public System.IAsyncResult BeginFetchCalendarEventCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendarEventCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCalendarEventCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendarEventCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCalendarEvent(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendarEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCalendarEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendarEvent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The CalendarEvent instance is the only argument; the string reply comes back through
            /// EndSaveCalendarEvent.
            /// </summary>
            public System.IAsyncResult BeginSaveCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCalendarEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCalendarEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCalendarEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCalendarEvent(Pelratia.AdvancedServices.TradeLedger.CalendarEvent instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCalendarEvent", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the calendar event delete and discards EndInvoke's return value.
            /// </summary>
            public void EndDeleteCalendarEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCalendarEvent", _args, result);
            }
            
            /// <summary>
            /// FetchCalendar takes four inputs packed in this order: companyId, selectedYear,
            /// calendarEventType and typeId. For example, arguments (5, y, 1, 42L) produce the
            /// array [5, y, 1, 42L], with typeId boxed as a long and the others as ints.
            /// </summary>
            public System.IAsyncResult BeginFetchCalendar(int companyId, int selectedYear, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = selectedYear;
                _args[2] = calendarEventType;
                _args[3] = typeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendar", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the calendar fetch reply as a string, like the other fetch operations.
            /// </summary>
            public string EndFetchCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendar", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Calendar has save and delete here but no collection fetch; its single fetch is the
            /// four-argument FetchCalendar above.
            /// </summary>
            public System.IAsyncResult BeginSaveCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCalendar", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCalendar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCalendar(Pelratia.AdvancedServices.TradeLedger.Calendar instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCalendar", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void end for the calendar delete.
            /// </summary>
            public void EndDeleteCalendar(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCalendar", _args, result);
            }
            
            /// <summary>
            /// Customer surcharges follow the full five-operation shape again.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerSurchargeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerSurchargeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerSurchargeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerSurchargeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCustomerSurcharge(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerSurcharge", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerSurcharge(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerSurcharge", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uniqueness check for a surcharge code within a company, with arguments packed as
            /// code then companyId.
            /// </summary>
            public System.IAsyncResult BeginValidateCustomerSurchargeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCustomerSurchargeCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateCustomerSurchargeCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCustomerSurchargeCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The CustomerSurcharge instance is the single argument of the save.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomerSurcharge", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCustomerSurcharge(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerSurcharge", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomerSurcharge", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the surcharge delete; only completion or an exception matters.
            /// </summary>
            public void EndDeleteCustomerSurcharge(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomerSurcharge", _args, result);
            }
            
            /// <summary>
            /// Pallet networks are the last group in the channel, with the same five operations.
            /// </summary>
            public System.IAsyncResult BeginFetchPalletNetworkCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPalletNetworkCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPalletNetworkCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPalletNetworkCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPalletNetwork(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchPalletNetwork", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPalletNetwork(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPalletNetwork", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// code in slot 0 and companyId in slot 1; the reply is unboxed to bool by
            /// EndValidatePalletNetworkCodeUnique.
            /// </summary>
            public System.IAsyncResult BeginValidatePalletNetworkCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidatePalletNetworkCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidatePalletNetworkCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidatePalletNetworkCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The PalletNetwork instance is sent as the single argument; the reply is the string
            /// returned from EndSavePalletNetwork.
            /// </summary>
            public System.IAsyncResult BeginSavePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SavePalletNetwork", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePalletNetwork(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SavePalletNetwork", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete sends the whole PalletNetwork entity as its only argument.
            /// </summary>
            public System.IAsyncResult BeginDeletePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeletePalletNetwork", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Last operation of the channel: as with every delete, EndInvoke's return value is
            /// ignored, and only whether the exchange completes or throws matters.
            /// </summary>
            public void EndDeletePalletNetwork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePalletNetwork", _args, result);
            }
        }
    }
}
#pragma warning restore 1591
