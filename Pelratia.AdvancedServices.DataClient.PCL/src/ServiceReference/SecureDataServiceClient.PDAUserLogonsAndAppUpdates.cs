/*
 * Provides the event-based asynchronous client calls for PDA user logons and PDA app updates.
 * These calls fetch, save, delete and validate logons, and fetch, save and delete app updates,
 * their collections and install directories. Each public ...Async method builds three delegates on
 * first use, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. The base class calls the begin delegate, which unpacks the array by
 * position and starts the call through an explicit Begin interface method on the channel. When the
 * reply arrives, the end delegate finishes the call and wraps any return value in an array, and
 * the base class passes that array, any error, the cancel flag and the caller's user state to the
 * completion handler, which raises the matching public event. The argument order in each ...Async
 * array must match the indexes its begin delegate reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// Starts the single-logon fetch for a company and id and returns without waiting for the
        /// service. The begin, end and completion delegates are created only when their fields are
        /// still null, so later calls reuse the same instances. userState comes back unchanged in
        /// the completion arguments, which lets a caller tell apart several fetches in flight.
        /// </summary>
        public void FetchPDAUserLogonAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPDAUserLogonDelegate == null)) {
                this.onBeginFetchPDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAUserLogon);
            }
            if ((this.onEndFetchPDAUserLogonDelegate == null)) {
                this.onEndFetchPDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAUserLogon);
            }
            if ((this.onFetchPDAUserLogonCompletedDelegate == null)) {
                this.onFetchPDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAUserLogonCompleted);
            }
            // companyId goes at index 0 and id at index 1, and the begin delegate must read them
            // in that order and with those types. Unboxing only succeeds for the exact boxed type,
            // so the long id has to be read back as long and not int.
            base.InvokeAsync(this.onBeginFetchPDAUserLogonDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAUserLogonDelegate, this.onFetchPDAUserLogonCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that forwards straight to the channel proxy.
        /// EditorBrowsable Advanced hides it from ordinary IntelliSense listings, so callers are
        /// steered to the event-based SavePDAUserLogonAsync. It can only be reached through an
        /// ISecureDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAUserLogon(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAUserLogon(System.IAsyncResult result) {
            return base.Channel.EndSavePDAUserLogon(result);
        }

        /// <summary>
        /// Begin delegate run by InvokeAsync. It unpacks the array built in SavePDAUserLogonAsync
        /// by position and starts the call. The cast to ISecureDataService is required because the
        /// Begin method is implemented explicitly and cannot be called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast, because casting null to a reference type does not
            // throw; this client does no null check of its own.
            Pelratia.AdvancedServices.PDA.UserLogons instance = ((Pelratia.AdvancedServices.PDA.UserLogons)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAUserLogon(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// End delegate that finishes the call and wraps the returned string in a one-element
        /// array. The base class hands this array to OnSavePDAUserLogonCompleted as Results.
        /// </summary>
        private object[] OnEndSavePDAUserLogon(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAUserLogon(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs once the call finishes; state is the InvokeAsyncCompletedEventArgs built by the
        /// base class. If nothing subscribes to SavePDAUserLogonCompleted, the result and any error
        /// are dropped without notice.
        /// </summary>
        private void OnSavePDAUserLogonCompleted(object state) {
            if ((this.SavePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across as they stand. When Error is
                // set, Results may be null, so handlers should look at Error before reading the
                // result.
                this.SavePDAUserLogonCompleted(this, new SavePDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; the completion arguments then carry a null UserState.
        /// </summary>
        public void SavePDAUserLogonAsync(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance) {
            this.SavePDAUserLogonAsync(companyId, instance, null);
        }

        /// <summary>
        /// Creates each of the three delegates only if its field is still null, then queues the
        /// call through InvokeAsync and returns immediately.
        /// </summary>
        public void SavePDAUserLogonAsync(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, object userState) {
            if ((this.onBeginSavePDAUserLogonDelegate == null)) {
                this.onBeginSavePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAUserLogon);
            }
            if ((this.onEndSavePDAUserLogonDelegate == null)) {
                this.onEndSavePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAUserLogon);
            }
            if ((this.onSavePDAUserLogonCompletedDelegate == null)) {
                this.onSavePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAUserLogonCompleted);
            }
            // The array order is the contract with OnBeginSavePDAUserLogon: companyId at index 0
            // and instance at index 1. Swapping them would make the int cast there throw
            // InvalidCastException.
            base.InvokeAsync(this.onBeginSavePDAUserLogonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAUserLogonDelegate, this.onSavePDAUserLogonCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete to the channel. The matching End method returns void, so a delete
        /// brings back no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDAUserLogon(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAUserLogon(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAUserLogon(System.IAsyncResult result) {
            base.Channel.EndDeletePDAUserLogon(result);
        }

        /// <summary>
        /// Unpacks the array from DeletePDAUserLogonAsync by position, the company id at index 0
        /// and the logon at index 1, and starts the call through the explicit interface method.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.UserLogons instance = ((Pelratia.AdvancedServices.PDA.UserLogons)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAUserLogon(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Even with no return value, the end delegate must still call EndDeletePDAUserLogon so the
        /// call completes and a fault can propagate. It returns null so the base class reports no
        /// results.
        /// </summary>
        private object[] OnEndDeletePDAUserLogon(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAUserLogon(result);
            return null;
        }

        /// <summary>
        /// Raises DeletePDAUserLogonCompleted with plain AsyncCompletedEventArgs, because there is
        /// no result to carry. e.Results is never read here, since OnEndDeletePDAUserLogon returns
        /// null.
        /// </summary>
        private void OnDeletePDAUserLogonCompleted(object state) {
            if ((this.DeletePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAUserLogonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void DeletePDAUserLogonAsync(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance) {
            this.DeletePDAUserLogonAsync(companyId, instance, null);
        }

        /// <summary>
        /// Same lazy delegate setup and queueing as the save path; only the begin, end and
        /// completion targets differ.
        /// </summary>
        public void DeletePDAUserLogonAsync(int companyId, Pelratia.AdvancedServices.PDA.UserLogons instance, object userState) {
            if ((this.onBeginDeletePDAUserLogonDelegate == null)) {
                this.onBeginDeletePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAUserLogon);
            }
            if ((this.onEndDeletePDAUserLogonDelegate == null)) {
                this.onEndDeletePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAUserLogon);
            }
            if ((this.onDeletePDAUserLogonCompletedDelegate == null)) {
                this.onDeletePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAUserLogonCompleted);
            }
            // companyId at index 0 and instance at index 1, matching the casts in
            // OnBeginDeletePDAUserLogon.
            base.InvokeAsync(this.onBeginDeletePDAUserLogonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAUserLogonDelegate, this.onDeletePDAUserLogonCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the logon fetch for a whole company; the company id is the only argument sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAUserLogons(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAUserLogons(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAUserLogons(System.IAsyncResult result) {
            // Whatever the service returns arrives as one string, and this client passes it on
            // without parsing it.
            return base.Channel.EndFetchPDAUserLogons(result);
        }

        /// <summary>
        /// Reads only index 0, because FetchPDAUserLogonsAsync packs a one-element array that holds
        /// just the company id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAUserLogons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAUserLogons(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string in a one-element array, the shape the base class expects from every end
        /// delegate that returns a value.
        /// </summary>
        private object[] OnEndFetchPDAUserLogons(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAUserLogons(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the base class's completion arguments into FetchPDAUserLogonsCompletedEventArgs
        /// and raises the event, but only when it has at least one subscriber.
        /// </summary>
        private void OnFetchPDAUserLogonsCompleted(object state) {
            if ((this.FetchPDAUserLogonsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAUserLogonsCompleted(this, new FetchPDAUserLogonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchPDAUserLogonsAsync(int companyId) {
            this.FetchPDAUserLogonsAsync(companyId, null);
        }

        /// <summary>
        /// Builds the three delegates once per client, then queues a call whose argument array
        /// holds only the company id.
        /// </summary>
        public void FetchPDAUserLogonsAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAUserLogonsDelegate == null)) {
                this.onBeginFetchPDAUserLogonsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAUserLogons);
            }
            if ((this.onEndFetchPDAUserLogonsDelegate == null)) {
                this.onEndFetchPDAUserLogonsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAUserLogons);
            }
            if ((this.onFetchPDAUserLogonsCompletedDelegate == null)) {
                this.onFetchPDAUserLogonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAUserLogonsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAUserLogonsDelegate, new object[] {
                        companyId}, this.onEndFetchPDAUserLogonsDelegate, this.onFetchPDAUserLogonsCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts validation of a user id for a company. userid is forwarded as given, and this
        /// client does no null or empty check of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginValidatePDAUserLogon(int companyId, string userid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidatePDAUserLogon(companyId, userid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidatePDAUserLogon(System.IAsyncResult result) {
            return base.Channel.EndValidatePDAUserLogon(result);
        }

        /// <summary>
        /// Unpacks the company id at index 0 and the user id string at index 1. A null userid
        /// passes the string cast without error.
        /// </summary>
        private System.IAsyncResult OnBeginValidatePDAUserLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string userid = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginValidatePDAUserLogon(companyId, userid, callback, asyncState);
        }

        /// <summary>
        /// The bool result is boxed into a one-element array, because the base class carries all
        /// results as object arrays.
        /// </summary>
        private object[] OnEndValidatePDAUserLogon(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidatePDAUserLogon(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ValidatePDAUserLogonCompleted with the boxed bool in Results, or with Error set
        /// when the call failed.
        /// </summary>
        private void OnValidatePDAUserLogonCompleted(object state) {
            if ((this.ValidatePDAUserLogonCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidatePDAUserLogonCompleted(this, new ValidatePDAUserLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void ValidatePDAUserLogonAsync(int companyId, string userid) {
            this.ValidatePDAUserLogonAsync(companyId, userid, null);
        }

        /// <summary>
        /// Queues the validation without blocking; the bool answer arrives only through
        /// ValidatePDAUserLogonCompleted.
        /// </summary>
        public void ValidatePDAUserLogonAsync(int companyId, string userid, object userState) {
            if ((this.onBeginValidatePDAUserLogonDelegate == null)) {
                this.onBeginValidatePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidatePDAUserLogon);
            }
            if ((this.onEndValidatePDAUserLogonDelegate == null)) {
                this.onEndValidatePDAUserLogonDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidatePDAUserLogon);
            }
            if ((this.onValidatePDAUserLogonCompletedDelegate == null)) {
                this.onValidatePDAUserLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePDAUserLogonCompleted);
            }
            // companyId at index 0 and userid at index 1, which is the order
            // OnBeginValidatePDAUserLogon reads them in.
            base.InvokeAsync(this.onBeginValidatePDAUserLogonDelegate, new object[] {
                        companyId,
                        userid}, this.onEndValidatePDAUserLogonDelegate, this.onValidatePDAUserLogonCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the app update collection fetch for a company by forwarding directly to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateCollection(result);
        }

        /// <summary>
        /// Reads the single company id that FetchPDAAppUpdateCollectionAsync packs at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string in a one-element array for
        /// FetchPDAAppUpdateCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDAAppUpdateCollectionCompleted only when it has a subscriber; otherwise the
        /// result is dropped.
        /// </summary>
        private void OnFetchPDAAppUpdateCollectionCompleted(object state) {
            if ((this.FetchPDAAppUpdateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCollectionCompleted(this, new FetchPDAAppUpdateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchPDAAppUpdateCollectionAsync(int companyId) {
            this.FetchPDAAppUpdateCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Delegates are created on the first call and reused after that; the call is then queued
        /// with the company id alone.
        /// </summary>
        public void FetchPDAAppUpdateCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateCollectionDelegate == null)) {
                this.onBeginFetchPDAAppUpdateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateCollection);
            }
            if ((this.onEndFetchPDAAppUpdateCollectionDelegate == null)) {
                this.onEndFetchPDAAppUpdateCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateCollection);
            }
            if ((this.onFetchPDAAppUpdateCollectionCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAAppUpdateCollectionDelegate, this.onFetchPDAAppUpdateCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Same collection fetch as above, but it also sends a unit id along with the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateCollectionForUnit(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateCollectionForUnit(companyId, unitId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdateCollectionForUnit(result);
        }

        private System.IAsyncResult OnBeginFetchPDAAppUpdateCollectionForUnit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // unitId is read with a long cast because FetchPDAAppUpdateCollectionForUnitAsync
            // boxes it from a long parameter, and unboxing requires the exact type. For example,
            // companyId 3 and unitId 42 arrive as an int 3 and a long 42, and reading index 1 as
            // int would throw.
            int companyId = ((int)(inValues[0]));
            long unitId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateCollectionForUnit(companyId, unitId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array for the completion handler.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateCollectionForUnit(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateCollectionForUnit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDAAppUpdateCollectionForUnitCompleted with the wrapped result, or with the
        /// captured error.
        /// </summary>
        private void OnFetchPDAAppUpdateCollectionForUnitCompleted(object state) {
            if ((this.FetchPDAAppUpdateCollectionForUnitCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCollectionForUnitCompleted(this, new FetchPDAAppUpdateCollectionForUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchPDAAppUpdateCollectionForUnitAsync(int companyId, long unitId) {
            this.FetchPDAAppUpdateCollectionForUnitAsync(companyId, unitId, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, with this operation's own fields and
        /// targets.
        /// </summary>
        public void FetchPDAAppUpdateCollectionForUnitAsync(int companyId, long unitId, object userState) {
            if ((this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate == null)) {
                this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdateCollectionForUnit);
            }
            if ((this.onEndFetchPDAAppUpdateCollectionForUnitDelegate == null)) {
                this.onEndFetchPDAAppUpdateCollectionForUnitDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdateCollectionForUnit);
            }
            if ((this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCollectionForUnitCompleted);
            }
            // companyId at index 0 and unitId at index 1, matching the int and long casts in
            // OnBeginFetchPDAAppUpdateCollectionForUnit.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateCollectionForUnitDelegate, new object[] {
                        companyId,
                        unitId}, this.onEndFetchPDAAppUpdateCollectionForUnitDelegate, this.onFetchPDAAppUpdateCollectionForUnitCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one app update identified by a company id and a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdate(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdate(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdate(System.IAsyncResult result) {
            return base.Channel.EndFetchPDAAppUpdate(result);
        }

        private System.IAsyncResult OnBeginFetchPDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 1 is read as long to match the long id boxed by FetchPDAAppUpdateAsync.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdate(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdate(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDAAppUpdateCompleted only when it has a subscriber.
        /// </summary>
        private void OnFetchPDAAppUpdateCompleted(object state) {
            if ((this.FetchPDAAppUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAAppUpdateCompleted(this, new FetchPDAAppUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchPDAAppUpdateAsync(int companyId, long id) {
            this.FetchPDAAppUpdateAsync(companyId, id, null);
        }

        /// <summary>
        /// Builds the delegates on first use, then queues the fetch and returns immediately.
        /// </summary>
        public void FetchPDAAppUpdateAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPDAAppUpdateDelegate == null)) {
                this.onBeginFetchPDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAAppUpdate);
            }
            if ((this.onEndFetchPDAAppUpdateDelegate == null)) {
                this.onEndFetchPDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAAppUpdate);
            }
            if ((this.onFetchPDAAppUpdateCompletedDelegate == null)) {
                this.onFetchPDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAAppUpdateCompleted);
            }
            // companyId at index 0 and id at index 1; the order must match
            // OnBeginFetchPDAAppUpdate.
            base.InvokeAsync(this.onBeginFetchPDAAppUpdateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDAAppUpdateDelegate, this.onFetchPDAAppUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Saves an app update and, unlike delete, gets a string back from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePDAAppUpdate(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDAAppUpdate(System.IAsyncResult result) {
            return base.Channel.EndSavePDAAppUpdate(result);
        }

        /// <summary>
        /// Unpacks the company id at index 0 and the app update at index 1, in the order
        /// SavePDAAppUpdateAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.AppUpdate instance = ((Pelratia.AdvancedServices.PDA.AppUpdate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDAAppUpdate(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array for SavePDAAppUpdateCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavePDAAppUpdate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePDAAppUpdate(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SavePDAAppUpdateCompleted, passing on Results, Error, Cancelled and UserState as
        /// received.
        /// </summary>
        private void OnSavePDAAppUpdateCompleted(object state) {
            if ((this.SavePDAAppUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDAAppUpdateCompleted(this, new SavePDAAppUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SavePDAAppUpdateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance) {
            this.SavePDAAppUpdateAsync(companyId, instance, null);
        }

        /// <summary>
        /// Same lazy delegate setup and queueing as the logon save path, applied to app updates.
        /// </summary>
        public void SavePDAAppUpdateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, object userState) {
            if ((this.onBeginSavePDAAppUpdateDelegate == null)) {
                this.onBeginSavePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAAppUpdate);
            }
            if ((this.onEndSavePDAAppUpdateDelegate == null)) {
                this.onEndSavePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAAppUpdate);
            }
            if ((this.onSavePDAAppUpdateCompletedDelegate == null)) {
                this.onSavePDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAAppUpdateCompleted);
            }
            // companyId at index 0 and instance at index 1, as OnBeginSavePDAAppUpdate expects.
            base.InvokeAsync(this.onBeginSavePDAAppUpdateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDAAppUpdateDelegate, this.onSavePDAAppUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts deleting an app update; the matching End method returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDAAppUpdate(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePDAAppUpdate(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePDAAppUpdate(System.IAsyncResult result) {
            base.Channel.EndDeletePDAAppUpdate(result);
        }

        private System.IAsyncResult OnBeginDeletePDAAppUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The app update object is read from index 1 as packed by DeletePDAAppUpdateAsync.
            Pelratia.AdvancedServices.PDA.AppUpdate instance = ((Pelratia.AdvancedServices.PDA.AppUpdate)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDAAppUpdate(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// End delegate that must still call EndDeletePDAAppUpdate to complete the call and surface
        /// any fault. It returns null because there is no result.
        /// </summary>
        private object[] OnEndDeletePDAAppUpdate(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeletePDAAppUpdate(result);
            return null;
        }

        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, since a delete has no result; only Error, Cancelled
        /// and UserState reach the handler.
        /// </summary>
        private void OnDeletePDAAppUpdateCompleted(object state) {
            if ((this.DeletePDAAppUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDAAppUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void DeletePDAAppUpdateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance) {
            this.DeletePDAAppUpdateAsync(companyId, instance, null);
        }

        /// <summary>
        /// Builds the delete delegates on first use and queues the call without waiting.
        /// </summary>
        public void DeletePDAAppUpdateAsync(int companyId, Pelratia.AdvancedServices.PDA.AppUpdate instance, object userState) {
            if ((this.onBeginDeletePDAAppUpdateDelegate == null)) {
                this.onBeginDeletePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDAAppUpdate);
            }
            if ((this.onEndDeletePDAAppUpdateDelegate == null)) {
                this.onEndDeletePDAAppUpdateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDAAppUpdate);
            }
            if ((this.onDeletePDAAppUpdateCompletedDelegate == null)) {
                this.onDeletePDAAppUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDAAppUpdateCompleted);
            }
            // companyId at index 0 and instance at index 1, matching OnBeginDeletePDAAppUpdate.
            base.InvokeAsync(this.onBeginDeletePDAAppUpdateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDAAppUpdateDelegate, this.onDeletePDAAppUpdateCompletedDelegate, userState);
        }

        /// <summary>
        /// Begins the install directories fetch for a company using the same forward-to-channel
        /// pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAAppUpdateInstallDirectories(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPDAAppUpdateInstallDirectories(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
            // Returns the service's string result unchanged.
            return base.Channel.EndFetchPDAAppUpdateInstallDirectories(result);
        }

        /// <summary>
        /// Reads the company id from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAAppUpdateInstallDirectories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAAppUpdateInstallDirectories(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string in a one-element array, the shape the base class expects from an end
        /// delegate.
        /// </summary>
        private object[] OnEndFetchPDAAppUpdateInstallDirectories(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAAppUpdateInstallDirectories(result);
            return new object[] {
                    retVal};
        }
    }
}
