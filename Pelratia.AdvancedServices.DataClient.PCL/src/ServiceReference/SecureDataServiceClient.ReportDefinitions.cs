namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    using Pelratia.AdvancedServices.Settings;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// InvokeAsync posts this to the synchronization context captured when the call started, so
        /// handlers run on that context. For a UI client that is the thread that made the call.
        /// With no subscriber, the result and any error are discarded without notice.
        /// </summary>
        private void OnFetchTimedReportCollectionCompleted(object state) {
            if ((this.FetchTimedReportCollectionCompleted != null)) {
                // The posted state is always the InvokeAsyncCompletedEventArgs built by
                // ClientBase. Results is the array the End delegate returned. Error holds any
                // exception thrown while ending the call, and in that case Results must not be
                // relied on.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the value handed to the Async overload, or null from the short
                // overload. Callers with several calls in flight use it to match each completion
                // to its request.
                this.FetchTimedReportCollectionCompleted(this, new FetchTimedReportCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Completions from overlapping calls
        /// made this way cannot be told apart by UserState.
        /// </summary>
        public void FetchTimedReportCollectionAsync(int companyId) {
            this.FetchTimedReportCollectionAsync(companyId, null);
        }

        /// <summary>
        /// The three delegates are built on first use and reused for every later call of this
        /// operation. The null checks take no lock. Two threads making the first call together may
        /// each build one, which costs only an extra allocation because both wrap the same methods.
        /// </summary>
        public void FetchTimedReportCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTimedReportCollectionDelegate == null)) {
                this.onBeginFetchTimedReportCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTimedReportCollection);
            }
            if ((this.onEndFetchTimedReportCollectionDelegate == null)) {
                this.onEndFetchTimedReportCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTimedReportCollection);
            }
            if ((this.onFetchTimedReportCollectionCompletedDelegate == null)) {
                this.onFetchTimedReportCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedReportCollectionCompleted);
            }
            // The argument array must match what the Begin delegate reads: companyId alone at
            // index 0. InvokeAsync runs Begin, then End when the channel completes, then posts the
            // completion callback with userState.
            base.InvokeAsync(this.onBeginFetchTimedReportCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimedReportCollectionDelegate, this.onFetchTimedReportCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from IntelliSense by EditorBrowsable. It
        /// forwards straight to the channel proxy. The event-based Async methods reach it only
        /// through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimedBehaviourReport(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedBehaviourReport(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimedBehaviourReport(System.IAsyncResult result) {
            return base.Channel.EndFetchTimedBehaviourReport(result);
        }
        
        /// <summary>
        /// inValues is the array built in FetchTimedBehaviourReportAsync, and these casts unbox.
        /// Each element must therefore be boxed as exactly the cast type. For example, id arrives
        /// as a boxed long because the public parameter is long; a boxed int 5 at index 1 would
        /// throw InvalidCastException here even though 5 fits in a long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // The cast to the interface is required because BeginFetchTimedBehaviourReport is
            // implemented explicitly and is not callable on this.
            return ((ISecureDataService)(this)).BeginFetchTimedBehaviourReport(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array. ClientBase hands that array to the
        /// completion callback as e.Results.
        /// </summary>
        private object[] OnEndFetchTimedBehaviourReport(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTimedBehaviourReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimedBehaviourReportCompleted(object state) {
            if ((this.FetchTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The string the service returned travels inside e.Results. A faulted call still
                // raises this event, with Error set.
                this.FetchTimedBehaviourReportCompleted(this, new FetchTimedBehaviourReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload; userState is null.
        /// </summary>
        public void FetchTimedBehaviourReportAsync(int companyId, long id) {
            this.FetchTimedBehaviourReportAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations in this class. Each operation keeps
        /// its own three fields, so each operation's delegates are created at most once apart from
        /// a first-call race.
        /// </summary>
        public void FetchTimedBehaviourReportAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTimedBehaviourReportDelegate == null)) {
                this.onBeginFetchTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTimedBehaviourReport);
            }
            if ((this.onEndFetchTimedBehaviourReportDelegate == null)) {
                this.onEndFetchTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTimedBehaviourReport);
            }
            if ((this.onFetchTimedBehaviourReportCompletedDelegate == null)) {
                this.onFetchTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedBehaviourReportCompleted);
            }
            // The element order is the contract with OnBeginFetchTimedBehaviourReport: companyId
            // at index 0, id at index 1. Swapping them, or changing either parameter's type,
            // breaks the unboxing casts there at run time, not at compile time.
            base.InvokeAsync(this.onBeginFetchTimedBehaviourReportDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTimedBehaviourReportDelegate, this.onFetchTimedBehaviourReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimedBehaviourReport(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTimedBehaviourReport(System.IAsyncResult result) {
            return base.Channel.EndSaveTimedBehaviourReport(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed int. Index 1 is a reference cast, so a null instance passes
        /// through unchanged and reaches the channel as null. Any other type in that slot throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance = ((Pelratia.AdvancedServices.Settings.TimedBehaviourReport)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTimedBehaviourReport(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveTimedBehaviourReport(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveTimedBehaviourReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised even when the save faulted. Handlers must check Error before using the result.
        /// </summary>
        private void OnSaveTimedBehaviourReportCompleted(object state) {
            if ((this.SaveTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTimedBehaviourReportCompleted(this, new SaveTimedBehaviourReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTimedBehaviourReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance) {
            this.SaveTimedBehaviourReportAsync(companyId, instance, null);
        }
        
        public void SaveTimedBehaviourReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, object userState) {
            if ((this.onBeginSaveTimedBehaviourReportDelegate == null)) {
                this.onBeginSaveTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTimedBehaviourReport);
            }
            if ((this.onEndSaveTimedBehaviourReportDelegate == null)) {
                this.onEndSaveTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTimedBehaviourReport);
            }
            if ((this.onSaveTimedBehaviourReportCompletedDelegate == null)) {
                this.onSaveTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimedBehaviourReportCompleted);
            }
            // companyId must precede instance to match the casts in
            // OnBeginSaveTimedBehaviourReport.
            base.InvokeAsync(this.onBeginSaveTimedBehaviourReportDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTimedBehaviourReportDelegate, this.onSaveTimedBehaviourReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTimedBehaviourReport(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimedBehaviourReport(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTimedBehaviourReport(System.IAsyncResult result) {
            base.Channel.EndDeleteTimedBehaviourReport(result);
        }
        
        /// <summary>
        /// Same layout as the save operation: a boxed int at index 0 and a TimedBehaviourReport or
        /// null at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance = ((Pelratia.AdvancedServices.Settings.TimedBehaviourReport)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTimedBehaviourReport(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete is a void operation, so there is nothing to pack. The null returned here becomes
        /// e.Results, and the completion handler must never read it.
        /// </summary>
        private object[] OnEndDeleteTimedBehaviourReport(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTimedBehaviourReport(result);
            return null;
        }
        
        private void OnDeleteTimedBehaviourReportCompleted(object state) {
            if ((this.DeleteTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the other completions, this raises plain AsyncCompletedEventArgs because
                // there is no result. Callers learn of failure only through Error.
                this.DeleteTimedBehaviourReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTimedBehaviourReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance) {
            this.DeleteTimedBehaviourReportAsync(companyId, instance, null);
        }
        
        public void DeleteTimedBehaviourReportAsync(int companyId, Pelratia.AdvancedServices.Settings.TimedBehaviourReport instance, object userState) {
            if ((this.onBeginDeleteTimedBehaviourReportDelegate == null)) {
                this.onBeginDeleteTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTimedBehaviourReport);
            }
            if ((this.onEndDeleteTimedBehaviourReportDelegate == null)) {
                this.onEndDeleteTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTimedBehaviourReport);
            }
            if ((this.onDeleteTimedBehaviourReportCompletedDelegate == null)) {
                this.onDeleteTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimedBehaviourReportCompleted);
            }
            // Order must match OnBeginDeleteTimedBehaviourReport: companyId first, then instance.
            base.InvokeAsync(this.onBeginDeleteTimedBehaviourReportDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTimedBehaviourReportDelegate, this.onDeleteTimedBehaviourReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedBehaviourReportCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimedBehaviourReportCollection(result);
        }
        
        /// <summary>
        /// Reads only index 0. The array built in FetchTimedBehaviourReportCollectionAsync holds
        /// just companyId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimedBehaviourReportCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTimedBehaviourReportCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTimedBehaviourReportCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other fetches, an error or empty reply reaches handlers only through these
        /// args.
        /// </summary>
        private void OnFetchTimedBehaviourReportCollectionCompleted(object state) {
            if ((this.FetchTimedBehaviourReportCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimedBehaviourReportCollectionCompleted(this, new FetchTimedBehaviourReportCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTimedBehaviourReportCollectionAsync(int companyId) {
            this.FetchTimedBehaviourReportCollectionAsync(companyId, null);
        }
        
        public void FetchTimedBehaviourReportCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTimedBehaviourReportCollectionDelegate == null)) {
                this.onBeginFetchTimedBehaviourReportCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTimedBehaviourReportCollection);
            }
            if ((this.onEndFetchTimedBehaviourReportCollectionDelegate == null)) {
                this.onEndFetchTimedBehaviourReportCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTimedBehaviourReportCollection);
            }
            if ((this.onFetchTimedBehaviourReportCollectionCompletedDelegate == null)) {
                this.onFetchTimedBehaviourReportCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedBehaviourReportCollectionCompleted);
            }
            // A single-element array. Adding a parameter here without reading it in the Begin
            // delegate would send it nowhere.
            base.InvokeAsync(this.onBeginFetchTimedBehaviourReportCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimedBehaviourReportCollectionDelegate, this.onFetchTimedBehaviourReportCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportDefinition(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinition(companyId, reportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinition(result);
        }
        
        /// <summary>
        /// reportId is declared long on the public method, so index 1 is always a boxed long.
        /// Narrowing that parameter to int would make this unboxing cast throw at run time.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long reportId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchReportDefinition(companyId, reportId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportDefinition(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for FetchReportDefinitionAsync. It is skipped entirely when no handler is
        /// attached.
        /// </summary>
        private void OnFetchReportDefinitionCompleted(object state) {
            if ((this.FetchReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportDefinitionCompleted(this, new FetchReportDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportDefinitionAsync(int companyId, long reportId) {
            this.FetchReportDefinitionAsync(companyId, reportId, null);
        }
        
        public void FetchReportDefinitionAsync(int companyId, long reportId, object userState) {
            if ((this.onBeginFetchReportDefinitionDelegate == null)) {
                this.onBeginFetchReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportDefinition);
            }
            if ((this.onEndFetchReportDefinitionDelegate == null)) {
                this.onEndFetchReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportDefinition);
            }
            if ((this.onFetchReportDefinitionCompletedDelegate == null)) {
                this.onFetchReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionCompleted);
            }
            // companyId then reportId, matching the unboxing casts in
            // OnBeginFetchReportDefinition.
            base.InvokeAsync(this.onBeginFetchReportDefinitionDelegate, new object[] {
                        companyId,
                        reportId}, this.onEndFetchReportDefinitionDelegate, this.onFetchReportDefinitionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportDefinitionWithUsers(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinitionWithUsers(companyId, reportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinitionWithUsers(result);
        }
        
        /// <summary>
        /// Same argument layout as FetchReportDefinition: a boxed int and a boxed long. The two
        /// operations differ only in which channel operation is called.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportDefinitionWithUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long reportId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchReportDefinitionWithUsers(companyId, reportId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportDefinitionWithUsers(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportDefinitionWithUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportDefinitionWithUsersCompleted(object state) {
            if ((this.FetchReportDefinitionWithUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportDefinitionWithUsersCompleted(this, new FetchReportDefinitionWithUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportDefinitionWithUsersAsync(int companyId, long reportId) {
            this.FetchReportDefinitionWithUsersAsync(companyId, reportId, null);
        }
        
        public void FetchReportDefinitionWithUsersAsync(int companyId, long reportId, object userState) {
            if ((this.onBeginFetchReportDefinitionWithUsersDelegate == null)) {
                this.onBeginFetchReportDefinitionWithUsersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportDefinitionWithUsers);
            }
            if ((this.onEndFetchReportDefinitionWithUsersDelegate == null)) {
                this.onEndFetchReportDefinitionWithUsersDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportDefinitionWithUsers);
            }
            if ((this.onFetchReportDefinitionWithUsersCompletedDelegate == null)) {
                this.onFetchReportDefinitionWithUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionWithUsersCompleted);
            }
            // Order must match OnBeginFetchReportDefinitionWithUsers: companyId at index 0,
            // reportId at index 1.
            base.InvokeAsync(this.onBeginFetchReportDefinitionWithUsersDelegate, new object[] {
                        companyId,
                        reportId}, this.onEndFetchReportDefinitionWithUsersDelegate, this.onFetchReportDefinitionWithUsersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinitionCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinitionCollection(result);
        }
        
        /// <summary>
        /// Only companyId is passed for this collection fetch, at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchReportDefinitionCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportDefinitionCollectionCompleted(object state) {
            if ((this.FetchReportDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportDefinitionCollectionCompleted(this, new FetchReportDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportDefinitionCollectionAsync(int companyId) {
            this.FetchReportDefinitionCollectionAsync(companyId, null);
        }
        
        public void FetchReportDefinitionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchReportDefinitionCollectionDelegate == null)) {
                this.onBeginFetchReportDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportDefinitionCollection);
            }
            if ((this.onEndFetchReportDefinitionCollectionDelegate == null)) {
                this.onEndFetchReportDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportDefinitionCollection);
            }
            if ((this.onFetchReportDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchReportDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchReportDefinitionCollectionDelegate, this.onFetchReportDefinitionCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchScheduledReportDefinitionCollection(int companyId, bool timedOnly, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchScheduledReportDefinitionCollection(companyId, timedOnly, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchScheduledReportDefinitionCollection(result);
        }
        
        /// <summary>
        /// timedOnly is unboxed as bool from index 1. Only a boxed bool there will cast; any other
        /// type throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchScheduledReportDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            bool timedOnly = ((bool)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchScheduledReportDefinitionCollection(companyId, timedOnly, callback, asyncState);
        }
        
        private object[] OnEndFetchScheduledReportDefinitionCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchScheduledReportDefinitionCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchScheduledReportDefinitionCollectionCompleted(object state) {
            if ((this.FetchScheduledReportDefinitionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchScheduledReportDefinitionCollectionCompleted(this, new FetchScheduledReportDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// timedOnly has no default. Both overloads require it, and it is passed to the service
        /// unchanged.
        /// </summary>
        public void FetchScheduledReportDefinitionCollectionAsync(int companyId, bool timedOnly) {
            this.FetchScheduledReportDefinitionCollectionAsync(companyId, timedOnly, null);
        }
        
        public void FetchScheduledReportDefinitionCollectionAsync(int companyId, bool timedOnly, object userState) {
            if ((this.onBeginFetchScheduledReportDefinitionCollectionDelegate == null)) {
                this.onBeginFetchScheduledReportDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchScheduledReportDefinitionCollection);
            }
            if ((this.onEndFetchScheduledReportDefinitionCollectionDelegate == null)) {
                this.onEndFetchScheduledReportDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchScheduledReportDefinitionCollection);
            }
            if ((this.onFetchScheduledReportDefinitionCollectionCompletedDelegate == null)) {
                this.onFetchScheduledReportDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchScheduledReportDefinitionCollectionCompleted);
            }
            // companyId then timedOnly, matching the casts in
            // OnBeginFetchScheduledReportDefinitionCollection.
            base.InvokeAsync(this.onBeginFetchScheduledReportDefinitionCollectionDelegate, new object[] {
                        companyId,
                        timedOnly}, this.onEndFetchScheduledReportDefinitionCollectionDelegate, this.onFetchScheduledReportDefinitionCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportDefinition(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveReportDefinition(System.IAsyncResult result) {
            return base.Channel.EndSaveReportDefinition(result);
        }
        
        /// <summary>
        /// Index 1 is a reference cast to ReportDefinition, so null passes through to the channel.
        /// A TimedBehaviourReport placed there would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ReportDefinition instance = ((Pelratia.AdvancedServices.Settings.ReportDefinition)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveReportDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string becomes the only element of e.Results for
        /// SaveReportDefinitionCompleted.
        /// </summary>
        private object[] OnEndSaveReportDefinition(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveReportDefinition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReportDefinitionCompleted(object state) {
            if ((this.SaveReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportDefinitionCompleted(this, new SaveReportDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportDefinitionAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance) {
            this.SaveReportDefinitionAsync(companyId, instance, null);
        }
        
        public void SaveReportDefinitionAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, object userState) {
            if ((this.onBeginSaveReportDefinitionDelegate == null)) {
                this.onBeginSaveReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveReportDefinition);
            }
            if ((this.onEndSaveReportDefinitionDelegate == null)) {
                this.onEndSaveReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveReportDefinition);
            }
            if ((this.onSaveReportDefinitionCompletedDelegate == null)) {
                this.onSaveReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportDefinitionCompleted);
            }
            // Order must match OnBeginSaveReportDefinition: companyId at index 0, instance at
            // index 1.
            base.InvokeAsync(this.onBeginSaveReportDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveReportDefinitionDelegate, this.onSaveReportDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel like the other Begin methods. The IAsyncResult it returns must
        /// be passed to the matching End call to complete the operation and surface any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteReportDefinition(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportDefinition(companyId, instance, callback, asyncState);
        }
    }
}
