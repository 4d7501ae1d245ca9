namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

        /// <remarks/>
        public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
            
            /// <summary>
            /// Runs as the SendOrPostCallback that ClientBase posts when the call finishes.
            /// Handlers therefore run on the synchronization context that was current when
            /// FetchMessageQueueItemsForVehicleAsync was called, not on the thread that completed
            /// the I/O.
            /// </summary>
            private void OnFetchMessageQueueItemsForVehicleCompleted(object state) {
                // With no subscriber, the result and any error of this call are dropped silently.
                // Attach the handler before calling the Async method, or that call's outcome is
                // lost.
                if ((this.FetchMessageQueueItemsForVehicleCompleted != null)) {
                    // The cast holds because InvokeAsync always hands this callback its own
                    // completion args. This method must not be wired to any other caller.
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    // Any exception thrown by the End call arrives here as e.Error rather than
                    // being thrown. Handlers must check it before they touch the result.
                    this.FetchMessageQueueItemsForVehicleCompleted(this, new FetchMessageQueueItemsForVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchMessageQueueItemsForVehicleAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg) {
                // Passing a null userState still works, but handlers then cannot tell apart two
                // outstanding calls to this operation.
                this.FetchMessageQueueItemsForVehicleAsync(companyId, dateFrom, dateTo, reg, null);
            }
            
            /// <remarks/>
            public void FetchMessageQueueItemsForVehicleAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string reg, object userState) {
                // The begin, end and completed delegates are built once and cached in fields, so
                // repeated calls reuse them. The null checks are not locked. A race between
                // threads only builds an equivalent delegate twice.
                if ((this.onBeginFetchMessageQueueItemsForVehicleDelegate == null)) {
                    this.onBeginFetchMessageQueueItemsForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMessageQueueItemsForVehicle);
                }
                if ((this.onEndFetchMessageQueueItemsForVehicleDelegate == null)) {
                    this.onEndFetchMessageQueueItemsForVehicleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMessageQueueItemsForVehicle);
                }
                if ((this.onFetchMessageQueueItemsForVehicleCompletedDelegate == null)) {
                    this.onFetchMessageQueueItemsForVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageQueueItemsForVehicleCompleted);
                }
                // The order of this array is a contract with
                // OnBeginFetchMessageQueueItemsForVehicle. Index 0 is companyId, 1 is dateFrom, 2
                // is dateTo and 3 is reg. Reordering or dropping a value makes the unboxing casts
                // there throw InvalidCastException or pass the wrong value.
                base.InvokeAsync(this.onBeginFetchMessageQueueItemsForVehicleDelegate, new object[] {
                            companyId,
                            dateFrom,
                            dateTo,
                            reg}, this.onEndFetchMessageQueueItemsForVehicleDelegate, this.onFetchMessageQueueItemsForVehicleCompletedDelegate, userState);
            }

            /// <summary>
            /// This is an explicit interface implementation, and EditorBrowsable Advanced hides it
            /// from IntelliSense, so callers see the event-based Async methods first. It forwards
            /// straight to the channel proxy.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchMessageQueueItemsForUser(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, System.AsyncCallback callback, object asyncState) {
                // Nothing is checked here. dateFrom, dateTo and user reach the service exactly as
                // given, including a null user or a dateFrom later than dateTo.
                return base.Channel.BeginFetchMessageQueueItemsForUser(companyId, dateFrom, dateTo, user, callback, asyncState);
            }
            
            /// <summary>
            /// The result must come from the IAsyncResult returned by the matching Begin call on
            /// this channel. A fault from the service surfaces as an exception thrown here.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
                return base.Channel.EndFetchMessageQueueItemsForUser(result);
            }
            
            /// <summary>
            /// Unpacks the array built by FetchMessageQueueItemsForUserAsync. Its indexes must
            /// match that array exactly.
            /// </summary>
            private System.IAsyncResult OnBeginFetchMessageQueueItemsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Unboxing needs the exact type, so index 0 must hold a boxed int. A boxed long or
                // short at that index would throw.
                int companyId = ((int)(inValues[0]));
                System.DateTime dateFrom = ((System.DateTime)(inValues[1]));
                System.DateTime dateTo = ((System.DateTime)(inValues[2]));
                // A null user passes through this cast as null, because casting null to a
                // reference type never throws.
                string user = ((string)(inValues[3]));
                // The cast to the interface is required: the Begin and End methods are explicit
                // implementations and cannot be called through this directly.
                return ((ISecureDataService)(this)).BeginFetchMessageQueueItemsForUser(companyId, dateFrom, dateTo, user, callback, asyncState);
            }
            
            /// <summary>
            /// Any exception thrown by End here is caught by ClientBase and delivered to the
            /// completion callback as e.Error.
            /// </summary>
            private object[] OnEndFetchMessageQueueItemsForUser(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchMessageQueueItemsForUser(result);
                // The single string result is wrapped in a one-element array, which ClientBase
                // hands to the completion callback as e.Results.
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Posted back to the caller's synchronization context like the other completion
            /// callbacks. It does nothing when no handler is attached.
            /// </summary>
            private void OnFetchMessageQueueItemsForUserCompleted(object state) {
                if ((this.FetchMessageQueueItemsForUserCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results, Error, Cancelled and UserState are copied unchanged into the typed
                    // event args. Handlers must check Error before reading the result.
                    this.FetchMessageQueueItemsForUserCompleted(this, new FetchMessageQueueItemsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchMessageQueueItemsForUserAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user) {
                // A null userState gives handlers no way to match this completion to a particular
                // call.
                this.FetchMessageQueueItemsForUserAsync(companyId, dateFrom, dateTo, user, null);
            }
            
            /// <remarks/>
            public void FetchMessageQueueItemsForUserAsync(int companyId, System.DateTime dateFrom, System.DateTime dateTo, string user, object userState) {
                // The delegates are cached on first use, as for the other operations; a race only
                // creates an equivalent delegate twice.
                if ((this.onBeginFetchMessageQueueItemsForUserDelegate == null)) {
                    this.onBeginFetchMessageQueueItemsForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMessageQueueItemsForUser);
                }
                if ((this.onEndFetchMessageQueueItemsForUserDelegate == null)) {
                    this.onEndFetchMessageQueueItemsForUserDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMessageQueueItemsForUser);
                }
                if ((this.onFetchMessageQueueItemsForUserCompletedDelegate == null)) {
                    this.onFetchMessageQueueItemsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessageQueueItemsForUserCompleted);
                }
                // The argument order here must match the indexes read in
                // OnBeginFetchMessageQueueItemsForUser.
                base.InvokeAsync(this.onBeginFetchMessageQueueItemsForUserDelegate, new object[] {
                            companyId,
                            dateFrom,
                            dateTo,
                            user}, this.onEndFetchMessageQueueItemsForUserDelegate, this.onFetchMessageQueueItemsForUserCompletedDelegate, userState);
            }

            /// <summary>
            /// Forwards to the channel proxy with no checks, so a null or empty reg goes to the
            /// service as given.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAPingHistory(int companyId, string reg, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAPingHistory(companyId, reg, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAPingHistory(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAPingHistory(result);
            }
            
            /// <summary>
            /// Reads companyId from index 0 and reg from index 1, matching the array built in
            /// FetchPDAPingHistoryAsync.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAPingHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                // A null reg passes through this cast as null.
                string reg = ((string)(inValues[1]));
                return ((ISecureDataService)(this)).BeginFetchPDAPingHistory(companyId, reg, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the one string result so that the completion args carry it as e.Results.
            /// </summary>
            private object[] OnEndFetchPDAPingHistory(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAPingHistory(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Posted to the captured synchronization context; with no handler attached, the result
            /// and any error are discarded.
            /// </summary>
            private void OnFetchPDAPingHistoryCompleted(object state) {
                if ((this.FetchPDAPingHistoryCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAPingHistoryCompleted(this, new FetchPDAPingHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAPingHistoryAsync(int companyId, string reg) {
                // Calls the userState overload with null, so concurrent calls cannot be told apart
                // by their completion.
                this.FetchPDAPingHistoryAsync(companyId, reg, null);
            }
            
            /// <remarks/>
            public void FetchPDAPingHistoryAsync(int companyId, string reg, object userState) {
                if ((this.onBeginFetchPDAPingHistoryDelegate == null)) {
                    this.onBeginFetchPDAPingHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingHistory);
                }
                if ((this.onEndFetchPDAPingHistoryDelegate == null)) {
                    this.onEndFetchPDAPingHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAPingHistory);
                }
                if ((this.onFetchPDAPingHistoryCompletedDelegate == null)) {
                    this.onFetchPDAPingHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingHistoryCompleted);
                }
                // Two values only, companyId then reg, in the order OnBeginFetchPDAPingHistory
                // reads them.
                base.InvokeAsync(this.onBeginFetchPDAPingHistoryDelegate, new object[] {
                            companyId,
                            reg}, this.onEndFetchPDAPingHistoryDelegate, this.onFetchPDAPingHistoryCompletedDelegate, userState);
            }

            /// <summary>
            /// Takes only companyId, so the argument array for this operation has exactly one
            /// element.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAPingVehiclesHistory(int companyId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAPingVehiclesHistory(companyId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAPingVehiclesHistory(result);
            }
            
            /// <summary>
            /// Only index 0 is read here; extra array elements would be ignored, but a missing one
            /// throws IndexOutOfRangeException.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAPingVehiclesHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                return ((ISecureDataService)(this)).BeginFetchPDAPingVehiclesHistory(companyId, callback, asyncState);
            }
            
            private object[] OnEndFetchPDAPingVehiclesHistory(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAPingVehiclesHistory(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Handlers run on the caller's synchronization context and only if attached at
            /// completion time.
            /// </summary>
            private void OnFetchPDAPingVehiclesHistoryCompleted(object state) {
                if ((this.FetchPDAPingVehiclesHistoryCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAPingVehiclesHistoryCompleted(this, new FetchPDAPingVehiclesHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAPingVehiclesHistoryAsync(int companyId) {
                this.FetchPDAPingVehiclesHistoryAsync(companyId, null);
            }
            
            /// <remarks/>
            public void FetchPDAPingVehiclesHistoryAsync(int companyId, object userState) {
                if ((this.onBeginFetchPDAPingVehiclesHistoryDelegate == null)) {
                    this.onBeginFetchPDAPingVehiclesHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingVehiclesHistory);
                }
                if ((this.onEndFetchPDAPingVehiclesHistoryDelegate == null)) {
                    this.onEndFetchPDAPingVehiclesHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAPingVehiclesHistory);
                }
                if ((this.onFetchPDAPingVehiclesHistoryCompletedDelegate == null)) {
                    this.onFetchPDAPingVehiclesHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingVehiclesHistoryCompleted);
                }
                // The single companyId must be at index 0, where
                // OnBeginFetchPDAPingVehiclesHistory unboxes it as int.
                base.InvokeAsync(this.onBeginFetchPDAPingVehiclesHistoryDelegate, new object[] {
                            companyId}, this.onEndFetchPDAPingVehiclesHistoryDelegate, this.onFetchPDAPingVehiclesHistoryCompletedDelegate, userState);
            }

            /// <summary>
            /// vehicleRegs is sent to the service as one string exactly as given.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAPingVehicleListHistory(int companyId, string vehicleRegs, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAPingVehicleListHistory(companyId, vehicleRegs, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAPingVehicleListHistory(result);
            }
            
            /// <summary>
            /// Index 1 holds vehicleRegs; a null value passes through as null.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAPingVehicleListHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                string vehicleRegs = ((string)(inValues[1]));
                return ((ISecureDataService)(this)).BeginFetchPDAPingVehicleListHistory(companyId, vehicleRegs, callback, asyncState);
            }
            
            private object[] OnEndFetchPDAPingVehicleListHistory(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAPingVehicleListHistory(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// As with the other completions, a missing handler drops both the result and any
            /// error.
            /// </summary>
            private void OnFetchPDAPingVehicleListHistoryCompleted(object state) {
                if ((this.FetchPDAPingVehicleListHistoryCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAPingVehicleListHistoryCompleted(this, new FetchPDAPingVehicleListHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAPingVehicleListHistoryAsync(int companyId, string vehicleRegs) {
                this.FetchPDAPingVehicleListHistoryAsync(companyId, vehicleRegs, null);
            }
            
            /// <remarks/>
            public void FetchPDAPingVehicleListHistoryAsync(int companyId, string vehicleRegs, object userState) {
                if ((this.onBeginFetchPDAPingVehicleListHistoryDelegate == null)) {
                    this.onBeginFetchPDAPingVehicleListHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAPingVehicleListHistory);
                }
                if ((this.onEndFetchPDAPingVehicleListHistoryDelegate == null)) {
                    this.onEndFetchPDAPingVehicleListHistoryDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAPingVehicleListHistory);
                }
                if ((this.onFetchPDAPingVehicleListHistoryCompletedDelegate == null)) {
                    this.onFetchPDAPingVehicleListHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAPingVehicleListHistoryCompleted);
                }
                // The order companyId then vehicleRegs must match
                // OnBeginFetchPDAPingVehicleListHistory.
                base.InvokeAsync(this.onBeginFetchPDAPingVehicleListHistoryDelegate, new object[] {
                            companyId,
                            vehicleRegs}, this.onEndFetchPDAPingVehicleListHistoryDelegate, this.onFetchPDAPingVehicleListHistoryCompletedDelegate, userState);
            }

            /// <summary>
            /// id is a long here while companyId is an int; the two must not be swapped when the
            /// argument array is built.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAMessagingRecipient(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAMessagingRecipient(companyId, id, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAMessagingRecipient(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAMessagingRecipient(result);
            }
            
            /// <summary>
            /// Unboxing is type-exact: index 1 must hold a boxed long.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                // FetchPDAMessagingRecipientAsync takes id as long, so the value is boxed as long
                // even when the caller passes an int literal. That keeps this cast valid.
                long id = ((long)(inValues[1]));
                return ((ISecureDataService)(this)).BeginFetchPDAMessagingRecipient(companyId, id, callback, asyncState);
            }
            
            private object[] OnEndFetchPDAMessagingRecipient(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAMessagingRecipient(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Posted to the captured synchronization context; it does nothing when no handler is
            /// attached.
            /// </summary>
            private void OnFetchPDAMessagingRecipientCompleted(object state) {
                if ((this.FetchPDAMessagingRecipientCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAMessagingRecipientCompleted(this, new FetchPDAMessagingRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAMessagingRecipientAsync(int companyId, long id) {
                this.FetchPDAMessagingRecipientAsync(companyId, id, null);
            }
            
            /// <remarks/>
            public void FetchPDAMessagingRecipientAsync(int companyId, long id, object userState) {
                if ((this.onBeginFetchPDAMessagingRecipientDelegate == null)) {
                    this.onBeginFetchPDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAMessagingRecipient);
                }
                if ((this.onEndFetchPDAMessagingRecipientDelegate == null)) {
                    this.onEndFetchPDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAMessagingRecipient);
                }
                if ((this.onFetchPDAMessagingRecipientCompletedDelegate == null)) {
                    this.onFetchPDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAMessagingRecipientCompleted);
                }
                // The order companyId then id must match OnBeginFetchPDAMessagingRecipient; id
                // must stay typed long when boxed.
                base.InvokeAsync(this.onBeginFetchPDAMessagingRecipientDelegate, new object[] {
                            companyId,
                            id}, this.onEndFetchPDAMessagingRecipientDelegate, this.onFetchPDAMessagingRecipientCompletedDelegate, userState);
            }

            /// <summary>
            /// instance is handed to the channel as given, with no null check on the client side.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginSavePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSavePDAMessagingRecipient(companyId, instance, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndSavePDAMessagingRecipient(System.IAsyncResult result) {
                return base.Channel.EndSavePDAMessagingRecipient(result);
            }
            
            /// <summary>
            /// Reads the MessagingRecipients instance from index 1; a null instance casts to null
            /// without error.
            /// </summary>
            private System.IAsyncResult OnBeginSavePDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                Pelratia.AdvancedServices.PDA.MessagingRecipients instance = ((Pelratia.AdvancedServices.PDA.MessagingRecipients)(inValues[1]));
                return ((ISecureDataService)(this)).BeginSavePDAMessagingRecipient(companyId, instance, callback, asyncState);
            }
            
            private object[] OnEndSavePDAMessagingRecipient(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndSavePDAMessagingRecipient(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// The string returned by the service arrives in e.Results; any failure arrives in
            /// e.Error instead.
            /// </summary>
            private void OnSavePDAMessagingRecipientCompleted(object state) {
                if ((this.SavePDAMessagingRecipientCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SavePDAMessagingRecipientCompleted(this, new SavePDAMessagingRecipientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void SavePDAMessagingRecipientAsync(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance) {
                this.SavePDAMessagingRecipientAsync(companyId, instance, null);
            }
            
            /// <remarks/>
            public void SavePDAMessagingRecipientAsync(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, object userState) {
                if ((this.onBeginSavePDAMessagingRecipientDelegate == null)) {
                    this.onBeginSavePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAMessagingRecipient);
                }
                if ((this.onEndSavePDAMessagingRecipientDelegate == null)) {
                    this.onEndSavePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAMessagingRecipient);
                }
                if ((this.onSavePDAMessagingRecipientCompletedDelegate == null)) {
                    this.onSavePDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAMessagingRecipientCompleted);
                }
                // companyId must be at index 0 and instance at index 1, as
                // OnBeginSavePDAMessagingRecipient reads them.
                base.InvokeAsync(this.onBeginSavePDAMessagingRecipientDelegate, new object[] {
                            companyId,
                            instance}, this.onEndSavePDAMessagingRecipientDelegate, this.onSavePDAMessagingRecipientCompletedDelegate, userState);
            }

            /// <summary>
            /// Same arguments as the save operation, but the service returns nothing for this one.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginDeletePDAMessagingRecipient(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDeletePDAMessagingRecipient(companyId, instance, callback, asyncState);
            }
            
            /// <summary>
            /// void End: a service fault still surfaces as an exception thrown here, which
            /// ClientBase reports as e.Error.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void ISecureDataService.EndDeletePDAMessagingRecipient(System.IAsyncResult result) {
                base.Channel.EndDeletePDAMessagingRecipient(result);
            }
            
            private System.IAsyncResult OnBeginDeletePDAMessagingRecipient(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                Pelratia.AdvancedServices.PDA.MessagingRecipients instance = ((Pelratia.AdvancedServices.PDA.MessagingRecipients)(inValues[1]));
                return ((ISecureDataService)(this)).BeginDeletePDAMessagingRecipient(companyId, instance, callback, asyncState);
            }
            
            /// <summary>
            /// The end delegate must still run even though there is no result, so that errors from
            /// End reach the completion callback.
            /// </summary>
            private object[] OnEndDeletePDAMessagingRecipient(System.IAsyncResult result) {
                ((ISecureDataService)(this)).EndDeletePDAMessagingRecipient(result);
                // Returning null is valid because this operation has no result and the completion
                // callback never reads e.Results.
                return null;
            }
            
            /// <summary>
            /// Uses plain AsyncCompletedEventArgs because there is no result to expose. Only
            /// e.Error shows whether the delete succeeded.
            /// </summary>
            private void OnDeletePDAMessagingRecipientCompleted(object state) {
                if ((this.DeletePDAMessagingRecipientCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    // If no handler is attached, a failed delete goes unnoticed.
                    this.DeletePDAMessagingRecipientCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void DeletePDAMessagingRecipientAsync(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance) {
                this.DeletePDAMessagingRecipientAsync(companyId, instance, null);
            }
            
            /// <remarks/>
            public void DeletePDAMessagingRecipientAsync(int companyId, Pelratia.AdvancedServices.PDA.MessagingRecipients instance, object userState) {
                if ((this.onBeginDeletePDAMessagingRecipientDelegate == null)) {
                    this.onBeginDeletePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAMessagingRecipient);
                }
                if ((this.onEndDeletePDAMessagingRecipientDelegate == null)) {
                    this.onEndDeletePDAMessagingRecipientDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAMessagingRecipient);
                }
                if ((this.onDeletePDAMessagingRecipientCompletedDelegate == null)) {
                    this.onDeletePDAMessagingRecipientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAMessagingRecipientCompleted);
                }
                // The argument order companyId then instance must match
                // OnBeginDeletePDAMessagingRecipient.
                base.InvokeAsync(this.onBeginDeletePDAMessagingRecipientDelegate, new object[] {
                            companyId,
                            instance}, this.onEndDeletePDAMessagingRecipientDelegate, this.onDeletePDAMessagingRecipientCompletedDelegate, userState);
            }

            /// <summary>
            /// Takes only companyId; the result comes back as a single string.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAMessagingRecipients(int companyId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAMessagingRecipients(companyId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAMessagingRecipients(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAMessagingRecipients(result);
            }
            
            /// <summary>
            /// Only index 0 is read, as a boxed int.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAMessagingRecipients(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                return ((ISecureDataService)(this)).BeginFetchPDAMessagingRecipients(companyId, callback, asyncState);
            }
            
            private object[] OnEndFetchPDAMessagingRecipients(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAMessagingRecipients(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Posted to the captured synchronization context; with no handler attached, the result
            /// and any error are dropped.
            /// </summary>
            private void OnFetchPDAMessagingRecipientsCompleted(object state) {
                if ((this.FetchPDAMessagingRecipientsCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAMessagingRecipientsCompleted(this, new FetchPDAMessagingRecipientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAMessagingRecipientsAsync(int companyId) {
                this.FetchPDAMessagingRecipientsAsync(companyId, null);
            }
            
            /// <remarks/>
            public void FetchPDAMessagingRecipientsAsync(int companyId, object userState) {
                if ((this.onBeginFetchPDAMessagingRecipientsDelegate == null)) {
                    this.onBeginFetchPDAMessagingRecipientsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAMessagingRecipients);
                }
                if ((this.onEndFetchPDAMessagingRecipientsDelegate == null)) {
                    this.onEndFetchPDAMessagingRecipientsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAMessagingRecipients);
                }
                if ((this.onFetchPDAMessagingRecipientsCompletedDelegate == null)) {
                    this.onFetchPDAMessagingRecipientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAMessagingRecipientsCompleted);
                }
                // The single companyId goes at index 0, where OnBeginFetchPDAMessagingRecipients
                // unboxes it.
                base.InvokeAsync(this.onBeginFetchPDAMessagingRecipientsDelegate, new object[] {
                            companyId}, this.onEndFetchPDAMessagingRecipientsDelegate, this.onFetchPDAMessagingRecipientsCompletedDelegate, userState);
            }

            /// <summary>
            /// id is a long and companyId an int; the argument array must keep both types for the
            /// unboxing casts.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ISecureDataService.BeginFetchPDAUserLogon(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginFetchPDAUserLogon(companyId, id, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ISecureDataService.EndFetchPDAUserLogon(System.IAsyncResult result) {
                return base.Channel.EndFetchPDAUserLogon(result);
            }
            
            /// <summary>
            /// Index 1 must hold a boxed long, or the cast throws InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginFetchPDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int companyId = ((int)(inValues[0]));
                long id = ((long)(inValues[1]));
                return ((ISecureDataService)(this)).BeginFetchPDAUserLogon(companyId, id, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the one string result for the completion args; an exception from End becomes
            /// e.Error.
            /// </summary>
            private object[] OnEndFetchPDAUserLogon(System.IAsyncResult result) {
                string retVal = ((ISecureDataService)(this)).EndFetchPDAUserLogon(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Handlers run on the caller's synchronization context and only if they are attached
            /// when the call completes.
            /// </summary>
            private void OnFetchPDAUserLogonCompleted(object state) {
                if ((this.FetchPDAUserLogonCompleted != null)) {
                    System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                    this.FetchPDAUserLogonCompleted(this, new FetchPDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void FetchPDAUserLogonAsync(int companyId, long id) {
                // Passes null as userState, so completions of concurrent calls cannot be matched
                // to their callers.
                this.FetchPDAUserLogonAsync(companyId, id, null);
            }
    }
}
