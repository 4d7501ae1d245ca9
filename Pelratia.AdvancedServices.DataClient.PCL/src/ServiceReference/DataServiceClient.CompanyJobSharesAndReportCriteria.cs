/*
 * Wraps remote data-service operations for allowable progress codes, company job shares and their
 * headers, and report criteria definitions, and exposes them in two call styles. Explicit
 * IDataService Begin and End members forward straight to the channel proxy. The public Async
 * methods drive that same Begin/End pair through ClientBase.InvokeAsync. For each operation, the
 * Async method lazily caches three delegates in instance fields and packs its arguments into an
 * object array. InvokeAsync then calls the OnBegin adapter to unpack the arguments, the OnEnd
 * adapter to wrap the result, and the On...Completed callback to raise the matching Completed
 * event through the caller's synchronization context. Operations whose End returns a string pass
 * it on as the single element of the results array; void ones return null and report only error,
 * cancellation and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the save's end step. The
        /// cast of state holds because ClientBase hands this callback an
        /// InvokeAsyncCompletedEventArgs. With no subscriber attached, the outcome, including any
        /// exception from the end step, is dropped without notice.
        /// </summary>
        private void OnSaveAllowableProgressCodeCompleted(object state) {
            if ((this.SaveAllowableProgressCodeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args, so a
                // handler can read the returned value from there instead of from the raw results
                // array.
                this.SaveAllowableProgressCodeCompleted(this, new SaveAllowableProgressCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers of overlapping saves then
        /// cannot tell the calls apart by UserState.
        /// </summary>
        public void SaveAllowableProgressCodeAsync(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance) {
            this.SaveAllowableProgressCodeAsync(instance, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through SaveAllowableProgressCodeCompleted,
        /// not as a return value. Each delegate is built only when its field is still null, so
        /// every later call on the same client reuses the same three instances.
        /// </summary>
        public void SaveAllowableProgressCodeAsync(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, object userState) {
            if ((this.onBeginSaveAllowableProgressCodeDelegate == null)) {
                this.onBeginSaveAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveAllowableProgressCode);
            }
            if ((this.onEndSaveAllowableProgressCodeDelegate == null)) {
                this.onEndSaveAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveAllowableProgressCode);
            }
            if ((this.onSaveAllowableProgressCodeCompletedDelegate == null)) {
                this.onSaveAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAllowableProgressCodeCompleted);
            }
            // InvokeAsync starts the call through the begin delegate with the single packed
            // in-value, runs the end delegate when the channel finishes, and posts the completed
            // delegate. An exception thrown by the end step becomes Error rather than escaping to
            // the caller.
            base.InvokeAsync(this.onBeginSaveAllowableProgressCodeDelegate, new object[] {
                        instance}, this.onEndSaveAllowableProgressCodeDelegate, this.onSaveAllowableProgressCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit implementation, so it can only be called through an IDataService
        /// reference. EditorBrowsable Advanced keeps it out of ordinary member lists in editors. It
        /// forwards the instance, callback and state unchanged to the channel, which performs the
        /// remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteAllowableProgressCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A fault from the
        /// service surfaces here as an exception thrown by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteAllowableProgressCode(System.IAsyncResult result) {
            base.Channel.EndDeleteAllowableProgressCode(result);
        }
        
        /// <summary>
        /// Adapter matching BeginOperationDelegate: reads the instance back from index 0 of the
        /// array packed by DeleteAllowableProgressCodeAsync. The cast of this to IDataService is
        /// needed because the Begin member is implemented explicitly and cannot be called on the
        /// class directly.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance = ((Pelratia.AdvancedServices.Drivers.AllowableProgressCode)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteAllowableProgressCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete has no return value, so null stands as the results array.
        /// OnDeleteAllowableProgressCodeCompleted never reads Results, so that null is never
        /// dereferenced.
        /// </summary>
        private object[] OnEndDeleteAllowableProgressCode(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteAllowableProgressCode(result);
            return null;
        }
        
        /// <summary>
        /// Subscribers learn of a failed delete only through Error. A handler that ignores Error
        /// will treat a faulted call the same as a successful one.
        /// </summary>
        private void OnDeleteAllowableProgressCodeCompleted(object state) {
            if ((this.DeleteAllowableProgressCodeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough here, because there is no result value
                // to carry.
                this.DeleteAllowableProgressCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState, forwarding to the two-argument form.
        /// </summary>
        public void DeleteAllowableProgressCodeAsync(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance) {
            this.DeleteAllowableProgressCodeAsync(instance, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the save. The begin, end and completed fields are filled
        /// on the first call and kept for the life of the client.
        /// </summary>
        public void DeleteAllowableProgressCodeAsync(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, object userState) {
            if ((this.onBeginDeleteAllowableProgressCodeDelegate == null)) {
                this.onBeginDeleteAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteAllowableProgressCode);
            }
            if ((this.onEndDeleteAllowableProgressCodeDelegate == null)) {
                this.onEndDeleteAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteAllowableProgressCode);
            }
            if ((this.onDeleteAllowableProgressCodeCompletedDelegate == null)) {
                this.onDeleteAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllowableProgressCodeCompleted);
            }
            // The instance is the only in-value, at index 0, which is the slot
            // OnBeginDeleteAllowableProgressCode reads.
            base.InvokeAsync(this.onBeginDeleteAllowableProgressCodeDelegate, new object[] {
                        instance}, this.onEndDeleteAllowableProgressCodeDelegate, this.onDeleteAllowableProgressCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a long id, unlike the int companyId used by the list fetch and the bulk delete
        /// below. The End counterpart yields the share as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyJobShare(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyJobShare(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyJobShare(System.IAsyncResult result) {
            // Returns the string produced by the channel for the Begin call that produced this
            // result.
            return base.Channel.EndFetchCompanyJobShare(result);
        }
        
        /// <summary>
        /// inValues[0] holds a boxed long because FetchCompanyJobShareAsync packs its long
        /// parameter. Unboxing needs the exact type: if an int such as 5 were boxed there instead
        /// of 5L, this cast would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyJobShare(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the only element of the results array; a reply of "abc"
        /// becomes Results[0] for the completed callback. If the End call throws, nothing is
        /// returned here and InvokeAsync reports the exception through Error instead.
        /// </summary>
        private object[] OnEndFetchCompanyJobShare(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyJobShare(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When the end step threw, the results array passed through is null and Error is set.
        /// Handlers should check Error before reading the result.
        /// </summary>
        private void OnFetchCompanyJobShareCompleted(object state) {
            if ((this.FetchCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the one-element results array built by
                // OnEndFetchCompanyJobShare.
                this.FetchCompanyJobShareCompleted(this, new FetchCompanyJobShareCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchCompanyJobShareAsync(long id) {
            this.FetchCompanyJobShareAsync(id, null);
        }
        
        /// <summary>
        /// Each call starts its own operation. If two overlapping fetches share the same userState,
        /// handlers cannot tell which reply answers which id.
        /// </summary>
        public void FetchCompanyJobShareAsync(long id, object userState) {
            if ((this.onBeginFetchCompanyJobShareDelegate == null)) {
                this.onBeginFetchCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyJobShare);
            }
            if ((this.onEndFetchCompanyJobShareDelegate == null)) {
                this.onEndFetchCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyJobShare);
            }
            if ((this.onFetchCompanyJobShareCompletedDelegate == null)) {
                this.onFetchCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyJobShareCompleted);
            }
            // The id is boxed as a long into the in-values array. Its type must stay in step with
            // the unboxing in OnBeginFetchCompanyJobShare.
            base.InvokeAsync(this.onBeginFetchCompanyJobShareDelegate, new object[] {
                        id}, this.onEndFetchCompanyJobShareDelegate, this.onFetchCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a whole CompanyJobShare object. Unlike the single fetch, the End counterpart
        /// returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyJobShare(companyJobShare, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveCompanyJobShare(System.IAsyncResult result) {
            // Completes the save; a service fault is rethrown here by the channel.
            base.Channel.EndSaveCompanyJobShare(result);
        }
        
        /// <summary>
        /// Reads the share from index 0, where SaveCompanyJobShareAsync places it. A null share
        /// passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare = ((Pelratia.AdvancedServices.Settings.CompanyJobShare)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveCompanyJobShare(companyJobShare, callback, asyncState);
        }
        
        /// <summary>
        /// The save yields no value, so no results array is built.
        /// </summary>
        private object[] OnEndSaveCompanyJobShare(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveCompanyJobShare(result);
            return null;
        }
        
        /// <summary>
        /// With no handler attached, save errors go unseen. Otherwise only Error, Cancelled and
        /// UserState reach the handler.
        /// </summary>
        private void OnSaveCompanyJobShareCompleted(object state) {
            if ((this.SaveCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyJobShareCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveCompanyJobShareAsync(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare) {
            this.SaveCompanyJobShareAsync(companyJobShare, null);
        }
        
        /// <summary>
        /// The three delegate fields are created on first use and reused afterward, as for the
        /// other operations.
        /// </summary>
        public void SaveCompanyJobShareAsync(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, object userState) {
            if ((this.onBeginSaveCompanyJobShareDelegate == null)) {
                this.onBeginSaveCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyJobShare);
            }
            if ((this.onEndSaveCompanyJobShareDelegate == null)) {
                this.onEndSaveCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveCompanyJobShare);
            }
            if ((this.onSaveCompanyJobShareCompletedDelegate == null)) {
                this.onSaveCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyJobShareCompleted);
            }
            // Packs the share as the single in-value, matching the one read in
            // OnBeginSaveCompanyJobShare.
            base.InvokeAsync(this.onBeginSaveCompanyJobShareDelegate, new object[] {
                        companyJobShare}, this.onEndSaveCompanyJobShareDelegate, this.onSaveCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes one share identified by the object passed in, in contrast to
        /// DeleteCompanyJobShares, which takes only a company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyJobShare(companyJobShare, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteCompanyJobShare(System.IAsyncResult result) {
            // Ends the single delete; a fault surfaces here as an exception.
            base.Channel.EndDeleteCompanyJobShare(result);
        }
        
        /// <summary>
        /// Pulls the share from index 0 and calls the explicit Begin member through the interface
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCompanyJobShare(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare = ((Pelratia.AdvancedServices.Settings.CompanyJobShare)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteCompanyJobShare(companyJobShare, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so the results array is null.
        /// </summary>
        private object[] OnEndDeleteCompanyJobShare(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteCompanyJobShare(result);
            return null;
        }
        
        /// <summary>
        /// Reports only completion state. The caller learns of failure through Error, since there
        /// is no result value.
        /// </summary>
        private void OnDeleteCompanyJobShareCompleted(object state) {
            if ((this.DeleteCompanyJobShareCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompanyJobShareCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteCompanyJobShareAsync(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare) {
            this.DeleteCompanyJobShareAsync(companyJobShare, null);
        }
        
        /// <summary>
        /// Same caching of the begin, end and completed delegates as the other Async methods.
        /// </summary>
        public void DeleteCompanyJobShareAsync(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, object userState) {
            if ((this.onBeginDeleteCompanyJobShareDelegate == null)) {
                this.onBeginDeleteCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyJobShare);
            }
            if ((this.onEndDeleteCompanyJobShareDelegate == null)) {
                this.onEndDeleteCompanyJobShareDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteCompanyJobShare);
            }
            if ((this.onDeleteCompanyJobShareCompletedDelegate == null)) {
                this.onDeleteCompanyJobShareCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyJobShareCompleted);
            }
            // The share becomes in-value 0 for OnBeginDeleteCompanyJobShare.
            base.InvokeAsync(this.onBeginDeleteCompanyJobShareDelegate, new object[] {
                        companyJobShare}, this.onEndDeleteCompanyJobShareDelegate, this.onDeleteCompanyJobShareCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches shares for a company keyed by an int companyId. The End counterpart returns them
        /// as a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyJobShares(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyJobShares(System.IAsyncResult result) {
            // Returns the string for the whole list; any splitting or parsing is left to the code
            // that handles the completed event.
            return base.Channel.EndFetchCompanyJobShares(result);
        }
        
        /// <summary>
        /// Unboxes an int, matching the int parameter packed by FetchCompanyJobSharesAsync. A long
        /// boxed there would make this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyJobShares(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyJobShares(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string in slot 0 of the results array. For example, a reply "x" is handed on as
        /// Results[0].
        /// </summary>
        private object[] OnEndFetchCompanyJobShares(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyJobShares(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When Error is set, the results array is null, so the typed args carry no string.
        /// </summary>
        private void OnFetchCompanyJobSharesCompleted(object state) {
            if ((this.FetchCompanyJobSharesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results go to FetchCompanyJobSharesCompletedEventArgs alongside the error and
                // cancellation state.
                this.FetchCompanyJobSharesCompleted(this, new FetchCompanyJobSharesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchCompanyJobSharesAsync(int companyId) {
            this.FetchCompanyJobSharesAsync(companyId, null);
        }
        
        /// <summary>
        /// Lazily fills the three delegate fields before starting the call.
        /// </summary>
        public void FetchCompanyJobSharesAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyJobSharesDelegate == null)) {
                this.onBeginFetchCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyJobShares);
            }
            if ((this.onEndFetchCompanyJobSharesDelegate == null)) {
                this.onEndFetchCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyJobShares);
            }
            if ((this.onFetchCompanyJobSharesCompletedDelegate == null)) {
                this.onFetchCompanyJobSharesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyJobSharesCompleted);
            }
            // companyId is boxed as an int and must stay an int to match the unboxing in
            // OnBeginFetchCompanyJobShares.
            base.InvokeAsync(this.onBeginFetchCompanyJobSharesDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyJobSharesDelegate, this.onFetchCompanyJobSharesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only the company id, not a share object. Its End counterpart returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCompanyJobShares(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndDeleteCompanyJobShares(System.IAsyncResult result) {
            // Ends the bulk delete; a fault is thrown here rather than returned.
            base.Channel.EndDeleteCompanyJobShares(result);
        }
        
        /// <summary>
        /// Reads the int company id from index 0 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCompanyJobShares(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginDeleteCompanyJobShares(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// No value comes back from the bulk delete, so null is returned as the results array.
        /// </summary>
        private object[] OnEndDeleteCompanyJobShares(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndDeleteCompanyJobShares(result);
            return null;
        }
        
        /// <summary>
        /// Handlers get only Error, Cancelled and UserState, so they must check Error to know
        /// whether the delete went through.
        /// </summary>
        private void OnDeleteCompanyJobSharesCompleted(object state) {
            if ((this.DeleteCompanyJobSharesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompanyJobSharesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteCompanyJobSharesAsync(int companyId) {
            this.DeleteCompanyJobSharesAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern; the fields are shared by every later call on this client.
        /// </summary>
        public void DeleteCompanyJobSharesAsync(int companyId, object userState) {
            if ((this.onBeginDeleteCompanyJobSharesDelegate == null)) {
                this.onBeginDeleteCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyJobShares);
            }
            if ((this.onEndDeleteCompanyJobSharesDelegate == null)) {
                this.onEndDeleteCompanyJobSharesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteCompanyJobShares);
            }
            if ((this.onDeleteCompanyJobSharesCompletedDelegate == null)) {
                this.onDeleteCompanyJobSharesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyJobSharesCompleted);
            }
            // companyId is packed as the single in-value at index 0.
            base.InvokeAsync(this.onBeginDeleteCompanyJobSharesDelegate, new object[] {
                        companyId}, this.onEndDeleteCompanyJobSharesDelegate, this.onDeleteCompanyJobSharesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a CompanyJobShareHeader, a separate type from the CompanyJobShare saved above. The
        /// End counterpart returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveCompanyJobShareHeader(Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompanyJobShareHeader(companyJobShareHeader, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveCompanyJobShareHeader(System.IAsyncResult result) {
            // Completes the header save; any service fault surfaces here.
            base.Channel.EndSaveCompanyJobShareHeader(result);
        }
        
        /// <summary>
        /// Casts index 0 back to CompanyJobShareHeader. Packing a CompanyJobShare there instead
        /// would make this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompanyJobShareHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader = ((Pelratia.AdvancedServices.Settings.CompanyJobShareHeader)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveCompanyJobShareHeader(companyJobShareHeader, callback, asyncState);
        }
        
        /// <summary>
        /// Void operation, so no results array is built.
        /// </summary>
        private object[] OnEndSaveCompanyJobShareHeader(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveCompanyJobShareHeader(result);
            return null;
        }
        
        /// <summary>
        /// Raises the completed event with error and cancellation state only; without a subscriber,
        /// the outcome is discarded.
        /// </summary>
        private void OnSaveCompanyJobShareHeaderCompleted(object state) {
            if ((this.SaveCompanyJobShareHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyJobShareHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveCompanyJobShareHeaderAsync(Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader) {
            this.SaveCompanyJobShareHeaderAsync(companyJobShareHeader, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completed delegates on first use and keeps them in their
        /// fields.
        /// </summary>
        public void SaveCompanyJobShareHeaderAsync(Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader, object userState) {
            if ((this.onBeginSaveCompanyJobShareHeaderDelegate == null)) {
                this.onBeginSaveCompanyJobShareHeaderDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyJobShareHeader);
            }
            if ((this.onEndSaveCompanyJobShareHeaderDelegate == null)) {
                this.onEndSaveCompanyJobShareHeaderDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveCompanyJobShareHeader);
            }
            if ((this.onSaveCompanyJobShareHeaderCompletedDelegate == null)) {
                this.onSaveCompanyJobShareHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyJobShareHeaderCompleted);
            }
            // The header is the only in-value, at index 0.
            base.InvokeAsync(this.onBeginSaveCompanyJobShareHeaderDelegate, new object[] {
                        companyJobShareHeader}, this.onEndSaveCompanyJobShareHeaderDelegate, this.onSaveCompanyJobShareHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation in this set with three inputs: two int ids and a form name. All three
        /// are forwarded in order to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportCriteriaDefinitions(companyId, userId, formName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
            // Returns the definitions as a single string.
            return base.Channel.EndFetchReportCriteriaDefinitions(result);
        }
        
        /// <summary>
        /// Unpacks by position: index 0 is companyId, 1 is userId and 2 is formName, matching the
        /// packing order in FetchReportCriteriaDefinitionsAsync. Both ids are ints, so a swapped
        /// packing order would not fail a cast; with companyId 7 and userId 42, the service would
        /// silently receive 42 and 7. A null formName survives, because casting null to string
        /// succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportCriteriaDefinitions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string formName = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchReportCriteriaDefinitions(companyId, userId, formName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as Results[0] for the completed callback.
        /// </summary>
        private object[] OnEndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchReportCriteriaDefinitions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When the end step threw, Results is null and Error carries the exception.
        /// </summary>
        private void OnFetchReportCriteriaDefinitionsCompleted(object state) {
            if ((this.FetchReportCriteriaDefinitionsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the one-element results array.
                this.FetchReportCriteriaDefinitionsCompleted(this, new FetchReportCriteriaDefinitionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchReportCriteriaDefinitionsAsync(int companyId, int userId, string formName) {
            this.FetchReportCriteriaDefinitionsAsync(companyId, userId, formName, null);
        }
        
        /// <summary>
        /// Caches the three delegates, then starts the call without blocking the caller.
        /// </summary>
        public void FetchReportCriteriaDefinitionsAsync(int companyId, int userId, string formName, object userState) {
            if ((this.onBeginFetchReportCriteriaDefinitionsDelegate == null)) {
                this.onBeginFetchReportCriteriaDefinitionsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchReportCriteriaDefinitions);
            }
            if ((this.onEndFetchReportCriteriaDefinitionsDelegate == null)) {
                this.onEndFetchReportCriteriaDefinitionsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchReportCriteriaDefinitions);
            }
            if ((this.onFetchReportCriteriaDefinitionsCompletedDelegate == null)) {
                this.onFetchReportCriteriaDefinitionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportCriteriaDefinitionsCompleted);
            }
            // The order companyId, userId, formName must match the indices read in
            // OnBeginFetchReportCriteriaDefinitions.
            base.InvokeAsync(this.onBeginFetchReportCriteriaDefinitionsDelegate, new object[] {
                        companyId,
                        userId,
                        formName}, this.onEndFetchReportCriteriaDefinitionsDelegate, this.onFetchReportCriteriaDefinitionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other saves here, this one returns a string from its End counterpart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportCriteriaDefinition(reportCriteriaDefinition, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveReportCriteriaDefinition(System.IAsyncResult result) {
            // Returns the string produced by the save.
            return base.Channel.EndSaveReportCriteriaDefinition(result);
        }
        
        /// <summary>
        /// Reads the definition from index 0 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportCriteriaDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition = ((Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveReportCriteriaDefinition(reportCriteriaDefinition, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the save's returned string into slot 0 of the results array, so the completed
        /// handler can read it.
        /// </summary>
        private object[] OnEndSaveReportCriteriaDefinition(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveReportCriteriaDefinition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the returned string and any error are both discarded.
        /// </summary>
        private void OnSaveReportCriteriaDefinitionCompleted(object state) {
            if ((this.SaveReportCriteriaDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, including the string from OnEndSaveReportCriteriaDefinition, are passed
                // to the typed args.
                this.SaveReportCriteriaDefinitionCompleted(this, new SaveReportCriteriaDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveReportCriteriaDefinitionAsync(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition) {
            this.SaveReportCriteriaDefinitionAsync(reportCriteriaDefinition, null);
        }
        
        /// <summary>
        /// Same lazy creation of the begin, end and completed delegates as the other Async methods.
        /// </summary>
        public void SaveReportCriteriaDefinitionAsync(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, object userState) {
            if ((this.onBeginSaveReportCriteriaDefinitionDelegate == null)) {
                this.onBeginSaveReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveReportCriteriaDefinition);
            }
            if ((this.onEndSaveReportCriteriaDefinitionDelegate == null)) {
                this.onEndSaveReportCriteriaDefinitionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveReportCriteriaDefinition);
            }
            if ((this.onSaveReportCriteriaDefinitionCompletedDelegate == null)) {
                this.onSaveReportCriteriaDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportCriteriaDefinitionCompleted);
            }
            // The definition is the single in-value, at index 0.
            base.InvokeAsync(this.onBeginSaveReportCriteriaDefinitionDelegate, new object[] {
                        reportCriteriaDefinition}, this.onEndSaveReportCriteriaDefinitionDelegate, this.onSaveReportCriteriaDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the report-criteria delete. It forwards the definition, callback and state
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginDeleteReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportCriteriaDefinition(reportCriteriaDefinition, callback, asyncState);
        }
    }
}
