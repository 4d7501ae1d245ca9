/*
 * Adds event-based asynchronous wrappers to the service client for remote operations on order
 * lines, job detail, password changes and bulk string uploads. Each public XxxAsync method creates
 * its begin, end and completed delegates on first use, packs its arguments into an object array
 * and passes everything to ClientBase.InvokeAsync. InvokeAsync runs the matching OnBegin method,
 * which unpacks the array by index and starts the call through the explicit interface member and
 * the channel. When the reply arrives, OnEnd collects it into a result array, and OnXxxCompleted
 * wraps the outcome and raises the XxxCompleted event. For each operation, the packing order in
 * XxxAsync must match the unpacking order in OnBegin, and the array returned by OnEnd must fit the
 * event-args type it feeds.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the jobs-for-day call without blocking the caller. The first call on this client
        /// instance builds the three delegates and stores them in fields, and later calls reuse the
        /// same instances. The ints and the DateTime are boxed into the argument array. The order
        /// creatorId, companyId, forDate, jobType must match the indexes that
        /// OnBeginFetchCalririaJobsForDay reads, or an unboxing cast fails at run time.
        /// </summary>
        public void FetchCalririaJobsForDayAsync(int creatorId, int companyId, System.DateTime forDate, string jobType, object userState) {
            if ((this.onBeginFetchCalririaJobsForDayDelegate == null)) {
                this.onBeginFetchCalririaJobsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCalririaJobsForDay);
            }
            if ((this.onEndFetchCalririaJobsForDayDelegate == null)) {
                this.onEndFetchCalririaJobsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCalririaJobsForDay);
            }
            if ((this.onFetchCalririaJobsForDayCompletedDelegate == null)) {
                this.onFetchCalririaJobsForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalririaJobsForDayCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and then the end delegate when
            // the reply is in. It posts the completed delegate to the synchronization context
            // captured during this call, so handlers run there, for example on a UI thread.
            // userState is carried unchanged to the event's UserState.
            base.InvokeAsync(this.onBeginFetchCalririaJobsForDayDelegate, new object[] {
                        creatorId,
                        companyId,
                        forDate,
                        jobType}, this.onEndFetchCalririaJobsForDayDelegate, this.onFetchCalririaJobsForDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The attribute hides this member from IntelliSense in default settings. The body hands
        /// the job id straight to the channel, which serializes and sends the request. The
        /// IAsyncResult it returns must later be given to EndFetchCalririaOrderLine to obtain the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCalririaOrderLine(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalririaOrderLine(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndFetchCalririaOrderLine(result);
        }
        
        /// <summary>
        /// Unpacks the argument array built by FetchCalririaOrderLineAsync. Index 0 must stay the
        /// job id, or the cast fails or the wrong value is sent.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            // Calls through the interface cast so that the explicit implementation above is used.
            // The class has no public BeginFetchCalririaOrderLine.
            return ((IDataService)(this)).BeginFetchCalririaOrderLine(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the single string reply into a one-element array. InvokeAsync stores that array as
        /// Results, and OnFetchCalririaOrderLineCompleted passes it to
        /// FetchCalririaOrderLineCompletedEventArgs. If the End call throws, this method returns
        /// nothing and no results array exists.
        /// </summary>
        private object[] OnEndFetchCalririaOrderLine(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by FetchCalririaOrderLineAsync, with the completion args
        /// that ClientBase posts as state. With no subscriber, both the reply and any error are
        /// dropped without notice.
        /// </summary>
        private void OnFetchCalririaOrderLineCompleted(object state) {
            if ((this.FetchCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and user state into the typed args. After a
                // failure Results holds no reply, so handlers should look at Error before using
                // the result.
                this.FetchCalririaOrderLineCompleted(this, new FetchCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state. Handlers then see UserState as null and cannot use it to tell
        /// overlapping fetches apart.
        /// </summary>
        public void FetchCalririaOrderLineAsync(string jobId) {
            this.FetchCalririaOrderLineAsync(jobId, null);
        }
        
        public void FetchCalririaOrderLineAsync(string jobId, object userState) {
            // The three delegates are built only once per client instance. This pattern is
            // repeated for every operation below.
            if ((this.onBeginFetchCalririaOrderLineDelegate == null)) {
                this.onBeginFetchCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCalririaOrderLine);
            }
            if ((this.onEndFetchCalririaOrderLineDelegate == null)) {
                this.onEndFetchCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCalririaOrderLine);
            }
            if ((this.onFetchCalririaOrderLineCompletedDelegate == null)) {
                this.onFetchCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalririaOrderLineCompleted);
            }
            // jobId sits alone at index 0, which is the only slot OnBeginFetchCalririaOrderLine
            // reads.
            base.InvokeAsync(this.onBeginFetchCalririaOrderLineDelegate, new object[] {
                        jobId}, this.onEndFetchCalririaOrderLineDelegate, this.onFetchCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndSaveCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginSaveCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast requires inValues[0] to be a ElvoniaOrderLine or null. The public
            // method's parameter type guarantees this.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        /// <summary>
        /// The server's string reply to the save becomes Results[0] for
        /// SaveCalririaOrderLineCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCalririaOrderLine(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveCalririaOrderLineCompleted with typed args built from the posted completion
        /// state. Nothing happens when no handler is attached, including when the save failed.
        /// </summary>
        private void OnSaveCalririaOrderLineCompleted(object state) {
            if ((this.SaveCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCalririaOrderLineCompleted(this, new SaveCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SaveCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine) {
            this.SaveCalririaOrderLineAsync(orderLine, null);
        }
        
        /// <summary>
        /// Same flow as the other XxxAsync methods: the delegates are created on first use, the
        /// order line is packed alone at index 0, and the call is handed to InvokeAsync.
        /// </summary>
        public void SaveCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, object userState) {
            if ((this.onBeginSaveCalririaOrderLineDelegate == null)) {
                this.onBeginSaveCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCalririaOrderLine);
            }
            if ((this.onEndSaveCalririaOrderLineDelegate == null)) {
                this.onEndSaveCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCalririaOrderLine);
            }
            if ((this.onSaveCalririaOrderLineCompletedDelegate == null)) {
                this.onSaveCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalririaOrderLineCompleted);
            }
            // A null order line is packed as is. The cast in OnBeginSaveCalririaOrderLine accepts
            // null, so any rejection of it comes from the channel or the service.
            base.InvokeAsync(this.onBeginSaveCalririaOrderLineDelegate, new object[] {
                        orderLine}, this.onEndSaveCalririaOrderLineDelegate, this.onSaveCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCancelCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndCancelCalririaOrderLine(System.IAsyncResult result) {
            base.Channel.EndCancelCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginCancelCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the order line back from index 0, the only slot CancelCalririaOrderLineAsync
            // fills.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[0]));
            return ((IDataService)(this)).BeginCancelCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        /// <summary>
        /// The cancel has no reply, so null is returned. InvokeAsync therefore carries null
        /// Results, and the completed handler builds a plain AsyncCompletedEventArgs with no result
        /// property.
        /// </summary>
        private object[] OnEndCancelCalririaOrderLine(System.IAsyncResult result) {
            ((IDataService)(this)).EndCancelCalririaOrderLine(result);
            return null;
        }
        
        /// <summary>
        /// Raises CancelCalririaOrderLineCompleted with only error, cancel flag and user state.
        /// Success shows up as a null Error.
        /// </summary>
        private void OnCancelCalririaOrderLineCompleted(object state) {
            if ((this.CancelCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelCalririaOrderLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CancelCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine) {
            this.CancelCalririaOrderLineAsync(orderLine, null);
        }
        
        /// <summary>
        /// Builds the cancel delegates on first use and starts the call through InvokeAsync with
        /// the order line at index 0.
        /// </summary>
        public void CancelCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, object userState) {
            if ((this.onBeginCancelCalririaOrderLineDelegate == null)) {
                this.onBeginCancelCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginCancelCalririaOrderLine);
            }
            if ((this.onEndCancelCalririaOrderLineDelegate == null)) {
                this.onEndCancelCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndCancelCalririaOrderLine);
            }
            if ((this.onCancelCalririaOrderLineCompletedDelegate == null)) {
                this.onCancelCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelCalririaOrderLineCompleted);
            }
            base.InvokeAsync(this.onBeginCancelCalririaOrderLineDelegate, new object[] {
                        orderLine}, this.onEndCancelCalririaOrderLineDelegate, this.onCancelCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDepartCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDepartCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDepartCalririaOrderLine(System.IAsyncResult result) {
            base.Channel.EndDepartCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginDepartCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The order line is read from index 0, matching the single-element array built in
            // DepartCalririaOrderLineAsync.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[0]));
            return ((IDataService)(this)).BeginDepartCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the depart operation has no reply values. The completed handler
        /// therefore uses the untyped AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDepartCalririaOrderLine(System.IAsyncResult result) {
            ((IDataService)(this)).EndDepartCalririaOrderLine(result);
            return null;
        }
        
        private void OnDepartCalririaOrderLineCompleted(object state) {
            if ((this.DepartCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A failed departure surfaces only as e.Error on this event. Nothing is thrown to
                // the caller of DepartCalririaOrderLineAsync.
                this.DepartCalririaOrderLineCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DepartCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine) {
            this.DepartCalririaOrderLineAsync(orderLine, null);
        }
        
        /// <summary>
        /// Creates the depart delegates on first use and queues the call. It returns at once,
        /// before the request is sent or answered.
        /// </summary>
        public void DepartCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, object userState) {
            if ((this.onBeginDepartCalririaOrderLineDelegate == null)) {
                this.onBeginDepartCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDepartCalririaOrderLine);
            }
            if ((this.onEndDepartCalririaOrderLineDelegate == null)) {
                this.onEndDepartCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDepartCalririaOrderLine);
            }
            if ((this.onDepartCalririaOrderLineCompletedDelegate == null)) {
                this.onDepartCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDepartCalririaOrderLineCompleted);
            }
            base.InvokeAsync(this.onBeginDepartCalririaOrderLineDelegate, new object[] {
                        orderLine}, this.onEndDepartCalririaOrderLineDelegate, this.onDepartCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateCalririaOrderLine(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndValidateCalririaOrderLine(System.IAsyncResult result) {
            return base.Channel.EndValidateCalririaOrderLine(result);
        }
        
        private System.IAsyncResult OnBeginValidateCalririaOrderLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the order line from index 0. Any object other than an ElvoniaOrderLine or
            // null there would make this cast throw.
            Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine = ((Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine)(inValues[0]));
            return ((IDataService)(this)).BeginValidateCalririaOrderLine(orderLine, callback, asyncState);
        }
        
        /// <summary>
        /// The validation reply string is stored at index 0 for
        /// ValidateCalririaOrderLineCompletedEventArgs.
        /// </summary>
        private object[] OnEndValidateCalririaOrderLine(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndValidateCalririaOrderLine(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateCalririaOrderLineCompleted with typed args that wrap the one-element
        /// result array from OnEndValidateCalririaOrderLine.
        /// </summary>
        private void OnValidateCalririaOrderLineCompleted(object state) {
            if ((this.ValidateCalririaOrderLineCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCalririaOrderLineCompleted(this, new ValidateCalririaOrderLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ValidateCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine) {
            this.ValidateCalririaOrderLineAsync(orderLine, null);
        }
        
        /// <summary>
        /// Builds the validate delegates on first use and sends the order line as the only packed
        /// argument.
        /// </summary>
        public void ValidateCalririaOrderLineAsync(Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, object userState) {
            if ((this.onBeginValidateCalririaOrderLineDelegate == null)) {
                this.onBeginValidateCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateCalririaOrderLine);
            }
            if ((this.onEndValidateCalririaOrderLineDelegate == null)) {
                this.onEndValidateCalririaOrderLineDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateCalririaOrderLine);
            }
            if ((this.onValidateCalririaOrderLineCompletedDelegate == null)) {
                this.onValidateCalririaOrderLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCalririaOrderLineCompleted);
            }
            base.InvokeAsync(this.onBeginValidateCalririaOrderLineDelegate, new object[] {
                        orderLine}, this.onEndValidateCalririaOrderLineDelegate, this.onValidateCalririaOrderLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginChangeEmployeePassword(string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeEmployeePassword(employeeName, oldPassword, newPassword, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndChangeEmployeePassword(System.IAsyncResult result) {
            base.Channel.EndChangeEmployeePassword(result);
        }
        
        /// <summary>
        /// Reads the three strings back by position: index 0 is the employee name, 1 the old
        /// password and 2 the new password. All three are strings, so a swapped order raises no
        /// cast error. For example, packing newPassword at index 1 and oldPassword at index 2 would
        /// send the two passwords reversed without any warning.
        /// </summary>
        private System.IAsyncResult OnBeginChangeEmployeePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string employeeName = ((string)(inValues[0]));
            string oldPassword = ((string)(inValues[1]));
            string newPassword = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginChangeEmployeePassword(employeeName, oldPassword, newPassword, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the password change has no reply values.
        /// </summary>
        private object[] OnEndChangeEmployeePassword(System.IAsyncResult result) {
            ((IDataService)(this)).EndChangeEmployeePassword(result);
            return null;
        }
        
        /// <summary>
        /// Raises ChangeEmployeePasswordCompleted with plain completion args. Callers learn of
        /// success only through a null Error.
        /// </summary>
        private void OnChangeEmployeePasswordCompleted(object state) {
            if ((this.ChangeEmployeePasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeEmployeePasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ChangeEmployeePasswordAsync(string employeeName, string oldPassword, string newPassword) {
            this.ChangeEmployeePasswordAsync(employeeName, oldPassword, newPassword, null);
        }
        
        public void ChangeEmployeePasswordAsync(string employeeName, string oldPassword, string newPassword, object userState) {
            if ((this.onBeginChangeEmployeePasswordDelegate == null)) {
                this.onBeginChangeEmployeePasswordDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginChangeEmployeePassword);
            }
            if ((this.onEndChangeEmployeePasswordDelegate == null)) {
                this.onEndChangeEmployeePasswordDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndChangeEmployeePassword);
            }
            if ((this.onChangeEmployeePasswordCompletedDelegate == null)) {
                this.onChangeEmployeePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeEmployeePasswordCompleted);
            }
            // The array order employeeName, oldPassword, newPassword must stay the same as the
            // indexes read in OnBeginChangeEmployeePassword.
            base.InvokeAsync(this.onBeginChangeEmployeePasswordDelegate, new object[] {
                        employeeName,
                        oldPassword,
                        newPassword}, this.onEndChangeEmployeePasswordDelegate, this.onChangeEmployeePasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginChangeUserPassword(long userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeUserPassword(userId, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndChangeUserPassword(System.IAsyncResult result) {
            base.Channel.EndChangeUserPassword(result);
        }
        
        /// <summary>
        /// userId was boxed as a long in ChangeUserPasswordAsync, so the unboxing cast to long
        /// succeeds. If an int were packed there instead, the cast would throw
        /// InvalidCastException, because unboxing needs the exact value type.
        /// </summary>
        private System.IAsyncResult OnBeginChangeUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long userId = ((long)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginChangeUserPassword(userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no reply, so null is returned after the call has been ended.
        /// </summary>
        private object[] OnEndChangeUserPassword(System.IAsyncResult result) {
            ((IDataService)(this)).EndChangeUserPassword(result);
            return null;
        }
        
        /// <summary>
        /// Raises ChangeUserPasswordCompleted with only error, cancel flag and user state.
        /// </summary>
        private void OnChangeUserPasswordCompleted(object state) {
            if ((this.ChangeUserPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ChangeUserPasswordAsync(long userId, string password) {
            this.ChangeUserPasswordAsync(userId, password, null);
        }
        
        public void ChangeUserPasswordAsync(long userId, string password, object userState) {
            if ((this.onBeginChangeUserPasswordDelegate == null)) {
                this.onBeginChangeUserPasswordDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginChangeUserPassword);
            }
            if ((this.onEndChangeUserPasswordDelegate == null)) {
                this.onEndChangeUserPasswordDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndChangeUserPassword);
            }
            if ((this.onChangeUserPasswordCompletedDelegate == null)) {
                this.onChangeUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordCompleted);
            }
            // userId goes to index 0 and password to index 1. OnBeginChangeUserPassword reads them
            // back by those positions.
            base.InvokeAsync(this.onBeginChangeUserPasswordDelegate, new object[] {
                        userId,
                        password}, this.onEndChangeUserPasswordDelegate, this.onChangeUserPasswordCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginUploadCSVData(System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadCSVData(data, importDefintionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndUploadCSVData(System.IAsyncResult result) {
            return base.Channel.EndUploadCSVData(result);
        }
        
        private System.IAsyncResult OnBeginUploadCSVData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold an ObservableCollection of strings or null. Index 1 must hold a
            // boxed int, or the unboxing cast on the next line throws.
            System.Collections.ObjectModel.ObservableCollection<string> data = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            int importDefintionId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginUploadCSVData(data, importDefintionId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the upload's string reply as the single result that
        /// UploadCSVDataCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndUploadCSVData(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndUploadCSVData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UploadCSVDataCompleted with typed args. Without a subscriber, the server's reply
        /// to the upload is discarded.
        /// </summary>
        private void OnUploadCSVDataCompleted(object state) {
            if ((this.UploadCSVDataCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadCSVDataCompleted(this, new UploadCSVDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UploadCSVDataAsync(System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId) {
            this.UploadCSVDataAsync(data, importDefintionId, null);
        }
        
        public void UploadCSVDataAsync(System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, object userState) {
            if ((this.onBeginUploadCSVDataDelegate == null)) {
                this.onBeginUploadCSVDataDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginUploadCSVData);
            }
            if ((this.onEndUploadCSVDataDelegate == null)) {
                this.onEndUploadCSVDataDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndUploadCSVData);
            }
            if ((this.onUploadCSVDataCompletedDelegate == null)) {
                this.onUploadCSVDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCSVDataCompleted);
            }
            // The collection instance itself is placed in the array, followed by the boxed import
            // definition id.
            base.InvokeAsync(this.onBeginUploadCSVDataDelegate, new object[] {
                        data,
                        importDefintionId}, this.onEndUploadCSVDataDelegate, this.onUploadCSVDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginUploadTrafficAddresses(System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadTrafficAddresses(data, sessionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndUploadTrafficAddresses(System.IAsyncResult result) {
            return base.Channel.EndUploadTrafficAddresses(result);
        }
        
        /// <summary>
        /// Both arguments are reference types, so the casts throw only if something other than a
        /// string collection or a string sits at index 0 or index 1.
        /// </summary>
        private System.IAsyncResult OnBeginUploadTrafficAddresses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> data = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            string sessionId = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginUploadTrafficAddresses(data, sessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply into a one-element array for
        /// UploadTrafficAddressesCompletedEventArgs.
        /// </summary>
        private object[] OnEndUploadTrafficAddresses(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndUploadTrafficAddresses(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UploadTrafficAddressesCompleted only when a handler is attached.
        /// </summary>
        private void OnUploadTrafficAddressesCompleted(object state) {
            if ((this.UploadTrafficAddressesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadTrafficAddressesCompleted(this, new UploadTrafficAddressesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UploadTrafficAddressesAsync(System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId) {
            this.UploadTrafficAddressesAsync(data, sessionId, null);
        }
        
        public void UploadTrafficAddressesAsync(System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, object userState) {
            if ((this.onBeginUploadTrafficAddressesDelegate == null)) {
                this.onBeginUploadTrafficAddressesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginUploadTrafficAddresses);
            }
            if ((this.onEndUploadTrafficAddressesDelegate == null)) {
                this.onEndUploadTrafficAddressesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndUploadTrafficAddresses);
            }
            if ((this.onUploadTrafficAddressesCompletedDelegate == null)) {
                this.onUploadTrafficAddressesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadTrafficAddressesCompleted);
            }
            // Packs data first and sessionId second, matching the reads in
            // OnBeginUploadTrafficAddresses.
            base.InvokeAsync(this.onBeginUploadTrafficAddressesDelegate, new object[] {
                        data,
                        sessionId}, this.onEndUploadTrafficAddressesDelegate, this.onUploadTrafficAddressesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStageDetail(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStageDetail(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStageDetail(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStageDetail(result);
        }
        
        /// <summary>
        /// Reads the job id back from index 0 of the packed arguments.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStageDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobStageDetail(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the stage detail reply as Results[0] for FetchJobStageDetailCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJobStageDetail(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStageDetail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobStageDetailCompleted with typed args built from the posted completion
        /// state.
        /// </summary>
        private void OnFetchJobStageDetailCompleted(object state) {
            if ((this.FetchJobStageDetailCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStageDetailCompleted(this, new FetchJobStageDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers see UserState as null.
        /// </summary>
        public void FetchJobStageDetailAsync(string jobId) {
            this.FetchJobStageDetailAsync(jobId, null);
        }
    }
}
