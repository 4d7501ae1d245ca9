/*
 * Gives one client two ways to call the remote company and available-column operations. The
 * explicit Begin/End interface methods pass each call straight to the channel. Each public
 * ...Async method instead packs its arguments into an object array and hands it to
 * ClientBase.InvokeAsync with three cached delegates. InvokeAsync calls the OnBegin adapter, which
 * unpacks the array in the same order and re-enters the Begin method through the interface. When
 * the reply comes back it calls the OnEnd adapter to wrap the result in an array, then posts the
 * OnCompleted method, which raises the matching Completed event. The delegate fields are per
 * client instance and are created on first use.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an
        /// ISecureDataService reference; this is why the OnBegin adapters cast this to the
        /// interface. The EditorBrowsable Advanced attribute only hides the member from default
        /// IntelliSense listings. The call goes to the channel unchanged, so any error from sending
        /// surfaces here or in the paired End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanyByCode(string companyCode, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyByCode(companyCode, creatorId, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginFetchCompanyByCode for the same call. The
        /// channel finishes the call and returns the reply string, and rethrows any fault the
        /// operation raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyByCode(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyByCode(result);
        }

        /// <summary>
        /// Matches BeginOperationDelegate. The indexes read here must match the array built in
        /// FetchCompanyByCodeAsync: 0 is the code and 1 is the creator id. If slot 1 held anything
        /// but a boxed int, the unboxing cast would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanyByCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string companyCode = ((string)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompanyByCode(companyCode, creatorId, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate. InvokeAsync stores the returned array as Results, so the
        /// single reply string sits at index 0. If the End call throws, InvokeAsync catches the
        /// exception, leaves Results null and reports the exception as Error instead.
        /// </summary>
        private object[] OnEndFetchCompanyByCode(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyByCode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this method through the synchronization context captured when the call
        /// started, so a call started on a UI thread raises its event on that thread. If nothing
        /// has subscribed, the result is dropped. The state is cast to
        /// InvokeAsyncCompletedEventArgs because that is the object InvokeAsync posts.
        /// </summary>
        private void OnFetchCompanyByCodeCompleted(object state) {
            if ((this.FetchCompanyByCodeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyByCodeCompleted(this, new FetchCompanyByCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state, so completions from overlapping calls of this operation can't
        /// be told apart by UserState.
        /// </summary>
        public void FetchCompanyByCodeAsync(string companyCode, int creatorId) {
            this.FetchCompanyByCodeAsync(companyCode, creatorId, null);
        }

        /// <summary>
        /// Returns at once without blocking; the result arrives only through
        /// FetchCompanyByCodeCompleted. Each of the three delegates is built on the first call and
        /// kept in a field, so later calls on this client reuse the same instances.
        /// </summary>
        public void FetchCompanyByCodeAsync(string companyCode, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyByCodeDelegate == null)) {
                this.onBeginFetchCompanyByCodeDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanyByCode);
            }
            if ((this.onEndFetchCompanyByCodeDelegate == null)) {
                this.onEndFetchCompanyByCodeDelegate = new EndOperationDelegate(this.OnEndFetchCompanyByCode);
            }
            if ((this.onFetchCompanyByCodeCompletedDelegate == null)) {
                this.onFetchCompanyByCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyByCodeCompleted);
            }
            // The order of this array sets the indexes that OnBeginFetchCompanyByCode reads, so
            // changing one side without the other breaks the casts. userState is passed through
            // untouched and comes back as UserState on the event.
            base.InvokeAsync(this.onBeginFetchCompanyByCodeDelegate, new object[] {
                    companyCode,
                    creatorId}, this.onEndFetchCompanyByCodeDelegate, this.onFetchCompanyByCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the company id, the Company object and the saveUserDefinedFields flag to the
        /// channel as given. Unlike the fetch operations, this one has no reply value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveCompany(int companyId, Pelratia.AdvancedServices.Settings.Company instance, bool saveUserDefinedFields, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCompany(companyId, instance, saveUserDefinedFields, callback, asyncState);
        }

        /// <summary>
        /// Must still be called even though it returns nothing, because it completes the call and
        /// is where a server fault for the save is rethrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveCompany(System.IAsyncResult result) {
            base.Channel.EndSaveCompany(result);
        }

        /// <summary>
        /// Unpacks in the order SaveCompanyAsync packs: 0 is the company id, 1 the Company
        /// instance, 2 the flag. Index 1 is a reference cast, so a null instance passes through as
        /// null, while slots 0 and 2 must hold a boxed int and a boxed bool.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.Company instance = ((Pelratia.AdvancedServices.Settings.Company)(inValues[1]));
            bool saveUserDefinedFields = ((bool)(inValues[2]));
            return ((ISecureDataService)(this)).BeginSaveCompany(companyId, instance, saveUserDefinedFields, callback, asyncState);
        }

        /// <summary>
        /// Returns null instead of an array because there is no reply. The completion arguments
        /// then have null Results, which is why OnSaveCompanyCompleted builds a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveCompany(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSaveCompany(result);
            return null;
        }

        /// <summary>
        /// Passes on only Error, Cancelled and UserState; a subscriber knows the save succeeded
        /// when Error is null and Cancelled is false.
        /// </summary>
        private void OnSaveCompanyCompleted(object state) {
            if ((this.SaveCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveCompanyAsync(int companyId, Pelratia.AdvancedServices.Settings.Company instance, bool saveUserDefinedFields) {
            this.SaveCompanyAsync(companyId, instance, saveUserDefinedFields, null);
        }

        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, with its own three fields
        /// for this operation.
        /// </summary>
        public void SaveCompanyAsync(int companyId, Pelratia.AdvancedServices.Settings.Company instance, bool saveUserDefinedFields, object userState) {
            if ((this.onBeginSaveCompanyDelegate == null)) {
                this.onBeginSaveCompanyDelegate = new BeginOperationDelegate(this.OnBeginSaveCompany);
            }
            if ((this.onEndSaveCompanyDelegate == null)) {
                this.onEndSaveCompanyDelegate = new EndOperationDelegate(this.OnEndSaveCompany);
            }
            if ((this.onSaveCompanyCompletedDelegate == null)) {
                this.onSaveCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyCompleted);
            }
            // Boxes the int and bool into the array in the order OnBeginSaveCompany expects: id,
            // instance, flag.
            base.InvokeAsync(this.onBeginSaveCompanyDelegate, new object[] {
                    companyId,
                    instance,
                    saveUserDefinedFields}, this.onEndSaveCompanyDelegate, this.onSaveCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only a company id; the paired End call returns the reply as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompanies(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanies(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanies(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanies(result);
        }

        /// <summary>
        /// The single argument at index 0 matches the one-element array built in
        /// FetchCompaniesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCompanies(companyId, callback, asyncState);
        }

        private object[] OnEndFetchCompanies(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanies(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes the whole Results array to FetchCompaniesCompletedEventArgs. The reply string is
        /// element 0, as placed by OnEndFetchCompanies.
        /// </summary>
        private void OnFetchCompaniesCompleted(object state) {
            if ((this.FetchCompaniesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompaniesCompleted(this, new FetchCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCompaniesAsync(int companyId) {
            this.FetchCompaniesAsync(companyId, null);
        }

        /// <summary>
        /// Follows the FetchCompanyByCodeAsync pattern: create the delegates on first use, then
        /// call InvokeAsync with a one-element argument array.
        /// </summary>
        public void FetchCompaniesAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompaniesDelegate == null)) {
                this.onBeginFetchCompaniesDelegate = new BeginOperationDelegate(this.OnBeginFetchCompanies);
            }
            if ((this.onEndFetchCompaniesDelegate == null)) {
                this.onEndFetchCompaniesDelegate = new EndOperationDelegate(this.OnEndFetchCompanies);
            }
            if ((this.onFetchCompaniesCompletedDelegate == null)) {
                this.onFetchCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompaniesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompaniesDelegate, new object[] {
                    companyId}, this.onEndFetchCompaniesDelegate, this.onFetchCompaniesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends two int arguments, companyId then id. Because both are int, swapping them at a
        /// call site still compiles but sends the values in the wrong roles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompaniesByOwner(int companyId, int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompaniesByOwner(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompaniesByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchCompaniesByOwner(result);
        }

        /// <summary>
        /// Index 0 is companyId and index 1 is id, both boxed ints as packed by
        /// FetchCompaniesByOwnerAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompaniesByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int id = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompaniesByOwner(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchCompaniesByOwner(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompaniesByOwner(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the event with the reply array, the error, the cancel flag and the user state, in
        /// that argument order.
        /// </summary>
        private void OnFetchCompaniesByOwnerCompleted(object state) {
            if ((this.FetchCompaniesByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompaniesByOwnerCompleted(this, new FetchCompaniesByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCompaniesByOwnerAsync(int companyId, int id) {
            this.FetchCompaniesByOwnerAsync(companyId, id, null);
        }

        public void FetchCompaniesByOwnerAsync(int companyId, int id, object userState) {
            if ((this.onBeginFetchCompaniesByOwnerDelegate == null)) {
                this.onBeginFetchCompaniesByOwnerDelegate = new BeginOperationDelegate(this.OnBeginFetchCompaniesByOwner);
            }
            if ((this.onEndFetchCompaniesByOwnerDelegate == null)) {
                this.onEndFetchCompaniesByOwnerDelegate = new EndOperationDelegate(this.OnEndFetchCompaniesByOwner);
            }
            if ((this.onFetchCompaniesByOwnerCompletedDelegate == null)) {
                this.onFetchCompaniesByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompaniesByOwnerCompleted);
            }
            // Keeps companyId first and id second, the order OnBeginFetchCompaniesByOwner unpacks.
            base.InvokeAsync(this.onBeginFetchCompaniesByOwnerDelegate, new object[] {
                    companyId,
                    id}, this.onEndFetchCompaniesByOwnerDelegate, this.onFetchCompaniesByOwnerCompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same shape as FetchCompanies: one company id in, one string out, forwarded
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMyCustomers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMyCustomers(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMyCustomers(System.IAsyncResult result) {
            return base.Channel.EndFetchMyCustomers(result);
        }

        private System.IAsyncResult OnBeginFetchMyCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMyCustomers(companyId, callback, asyncState);
        }

        private object[] OnEndFetchMyCustomers(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMyCustomers(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Silently drops the result when no handler is attached to FetchMyCustomersCompleted.
        /// </summary>
        private void OnFetchMyCustomersCompleted(object state) {
            if ((this.FetchMyCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMyCustomersCompleted(this, new FetchMyCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMyCustomersAsync(int companyId) {
            this.FetchMyCustomersAsync(companyId, null);
        }

        /// <summary>
        /// Creates the three delegates once per client instance and reuses them for every later
        /// call of this operation.
        /// </summary>
        public void FetchMyCustomersAsync(int companyId, object userState) {
            if ((this.onBeginFetchMyCustomersDelegate == null)) {
                this.onBeginFetchMyCustomersDelegate = new BeginOperationDelegate(this.OnBeginFetchMyCustomers);
            }
            if ((this.onEndFetchMyCustomersDelegate == null)) {
                this.onEndFetchMyCustomersDelegate = new EndOperationDelegate(this.OnEndFetchMyCustomers);
            }
            if ((this.onFetchMyCustomersCompletedDelegate == null)) {
                this.onFetchMyCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMyCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMyCustomersDelegate, new object[] {
                    companyId}, this.onEndFetchMyCustomersDelegate, this.onFetchMyCustomersCompletedDelegate, userState);
        }

        /// <summary>
        /// A separate channel operation from FetchMyCustomers with the same argument and reply
        /// types. The client does no ordering of its own; it only calls a different channel method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMyCustomersAlphabetic(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMyCustomersAlphabetic(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
            return base.Channel.EndFetchMyCustomersAlphabetic(result);
        }

        private System.IAsyncResult OnBeginFetchMyCustomersAlphabetic(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMyCustomersAlphabetic(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply string in a one-element array so that Results[0] carries it to the
        /// completion event.
        /// </summary>
        private object[] OnEndFetchMyCustomersAlphabetic(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMyCustomersAlphabetic(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchMyCustomersAlphabeticCompleted(object state) {
            if ((this.FetchMyCustomersAlphabeticCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMyCustomersAlphabeticCompleted(this, new FetchMyCustomersAlphabeticCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchMyCustomersAlphabeticAsync(int companyId) {
            this.FetchMyCustomersAlphabeticAsync(companyId, null);
        }

        /// <summary>
        /// Starts the call through InvokeAsync with companyId as the only packed argument.
        /// </summary>
        public void FetchMyCustomersAlphabeticAsync(int companyId, object userState) {
            if ((this.onBeginFetchMyCustomersAlphabeticDelegate == null)) {
                this.onBeginFetchMyCustomersAlphabeticDelegate = new BeginOperationDelegate(this.OnBeginFetchMyCustomersAlphabetic);
            }
            if ((this.onEndFetchMyCustomersAlphabeticDelegate == null)) {
                this.onEndFetchMyCustomersAlphabeticDelegate = new EndOperationDelegate(this.OnEndFetchMyCustomersAlphabetic);
            }
            if ((this.onFetchMyCustomersAlphabeticCompletedDelegate == null)) {
                this.onFetchMyCustomersAlphabeticCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMyCustomersAlphabeticCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMyCustomersAlphabeticDelegate, new object[] {
                    companyId}, this.onEndFetchMyCustomersAlphabeticDelegate, this.onFetchMyCustomersAlphabeticCompletedDelegate, userState);
        }

        /// <summary>
        /// The only operation here whose reply is a bool instead of a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchIsTemperatureCompany(int companyId, int id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIsTemperatureCompany(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndFetchIsTemperatureCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchIsTemperatureCompany(result);
        }

        private System.IAsyncResult OnBeginFetchIsTemperatureCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int id = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchIsTemperatureCompany(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool reply into element 0. Code reading Results directly must unbox it as
        /// bool; for example, a true reply gives Results = { true }.
        /// </summary>
        private object[] OnEndFetchIsTemperatureCompany(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndFetchIsTemperatureCompany(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchIsTemperatureCompanyCompleted(object state) {
            if ((this.FetchIsTemperatureCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIsTemperatureCompanyCompleted(this, new FetchIsTemperatureCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state to the three-argument overload.
        /// </summary>
        public void FetchIsTemperatureCompanyAsync(int companyId, int id) {
            this.FetchIsTemperatureCompanyAsync(companyId, id, null);
        }

        /// <summary>
        /// If the call fails, e.Error is set and Results is null, so a handler should check Error
        /// before reading the result from the typed event arguments.
        /// </summary>
        public void FetchIsTemperatureCompanyAsync(int companyId, int id, object userState) {
            if ((this.onBeginFetchIsTemperatureCompanyDelegate == null)) {
                this.onBeginFetchIsTemperatureCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchIsTemperatureCompany);
            }
            if ((this.onEndFetchIsTemperatureCompanyDelegate == null)) {
                this.onEndFetchIsTemperatureCompanyDelegate = new EndOperationDelegate(this.OnEndFetchIsTemperatureCompany);
            }
            if ((this.onFetchIsTemperatureCompanyCompletedDelegate == null)) {
                this.onFetchIsTemperatureCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIsTemperatureCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIsTemperatureCompanyDelegate, new object[] {
                    companyId,
                    id}, this.onEndFetchIsTemperatureCompanyDelegate, this.onFetchIsTemperatureCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only a company id. FetchAvailableColumnsById adds a long id, and
        /// FetchAvailableColumns adds a creator id and a form name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAvailableColumnsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumnsCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAvailableColumnsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumnsCollection(result);
        }

        private System.IAsyncResult OnBeginFetchAvailableColumnsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchAvailableColumnsCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchAvailableColumnsCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAvailableColumnsCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into the operation-specific event
        /// arguments before raising the event.
        /// </summary>
        private void OnFetchAvailableColumnsCollectionCompleted(object state) {
            if ((this.FetchAvailableColumnsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsCollectionCompleted(this, new FetchAvailableColumnsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchAvailableColumnsCollectionAsync(int companyId) {
            this.FetchAvailableColumnsCollectionAsync(companyId, null);
        }

        public void FetchAvailableColumnsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchAvailableColumnsCollectionDelegate == null)) {
                this.onBeginFetchAvailableColumnsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchAvailableColumnsCollection);
            }
            if ((this.onEndFetchAvailableColumnsCollectionDelegate == null)) {
                this.onEndFetchAvailableColumnsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchAvailableColumnsCollection);
            }
            if ((this.onFetchAvailableColumnsCollectionCompletedDelegate == null)) {
                this.onFetchAvailableColumnsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAvailableColumnsCollectionDelegate, new object[] {
                    companyId}, this.onEndFetchAvailableColumnsCollectionDelegate, this.onFetchAvailableColumnsCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Here id is a long, unlike the int ids of the other operations in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAvailableColumnsById(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumnsById(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAvailableColumnsById(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumnsById(result);
        }

        private System.IAsyncResult OnBeginFetchAvailableColumnsById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. FetchAvailableColumnsByIdAsync takes a long, so
            // the array holds a boxed long. If a boxed int 5 were put in that slot, the (long)
            // cast would throw InvalidCastException instead of widening to 5L.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchAvailableColumnsById(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchAvailableColumnsById(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAvailableColumnsById(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchAvailableColumnsByIdCompleted(object state) {
            if ((this.FetchAvailableColumnsByIdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsByIdCompleted(this, new FetchAvailableColumnsByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchAvailableColumnsByIdAsync(int companyId, long id) {
            this.FetchAvailableColumnsByIdAsync(companyId, id, null);
        }

        /// <summary>
        /// Creates the delegates on first use, then passes companyId and the long id to
        /// InvokeAsync.
        /// </summary>
        public void FetchAvailableColumnsByIdAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchAvailableColumnsByIdDelegate == null)) {
                this.onBeginFetchAvailableColumnsByIdDelegate = new BeginOperationDelegate(this.OnBeginFetchAvailableColumnsById);
            }
            if ((this.onEndFetchAvailableColumnsByIdDelegate == null)) {
                this.onEndFetchAvailableColumnsByIdDelegate = new EndOperationDelegate(this.OnEndFetchAvailableColumnsById);
            }
            if ((this.onFetchAvailableColumnsByIdCompletedDelegate == null)) {
                this.onFetchAvailableColumnsByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsByIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAvailableColumnsByIdDelegate, new object[] {
                    companyId,
                    id}, this.onEndFetchAvailableColumnsByIdDelegate, this.onFetchAvailableColumnsByIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends three arguments in order: company id, creator id and a form name string. Nothing
        /// in this client checks formName, so null is passed on to the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAvailableColumns(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumns(companyId, creatorId, formName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAvailableColumns(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumns(result);
        }

        private System.IAsyncResult OnBeginFetchAvailableColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            // formName at index 2 is a reference cast, so a null passed to
            // FetchAvailableColumnsAsync arrives here as null.
            string formName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchAvailableColumns(companyId, creatorId, formName, callback, asyncState);
        }

        private object[] OnEndFetchAvailableColumns(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchAvailableColumns(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchAvailableColumnsCompleted only when a handler is attached; otherwise the
        /// reply string is discarded.
        /// </summary>
        private void OnFetchAvailableColumnsCompleted(object state) {
            if ((this.FetchAvailableColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAvailableColumnsCompleted(this, new FetchAvailableColumnsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchAvailableColumnsAsync(int companyId, int creatorId, string formName) {
            this.FetchAvailableColumnsAsync(companyId, creatorId, formName, null);
        }

        /// <summary>
        /// The array order companyId, creatorId, formName must stay in step with the reads in
        /// OnBeginFetchAvailableColumns.
        /// </summary>
        public void FetchAvailableColumnsAsync(int companyId, int creatorId, string formName, object userState) {
            if ((this.onBeginFetchAvailableColumnsDelegate == null)) {
                this.onBeginFetchAvailableColumnsDelegate = new BeginOperationDelegate(this.OnBeginFetchAvailableColumns);
            }
            if ((this.onEndFetchAvailableColumnsDelegate == null)) {
                this.onEndFetchAvailableColumnsDelegate = new EndOperationDelegate(this.OnEndFetchAvailableColumns);
            }
            if ((this.onFetchAvailableColumnsCompletedDelegate == null)) {
                this.onFetchAvailableColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAvailableColumnsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAvailableColumnsDelegate, new object[] {
                    companyId,
                    creatorId,
                    formName}, this.onEndFetchAvailableColumnsDelegate, this.onFetchAvailableColumnsCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same argument list as FetchAvailableColumns but calls a separate channel
        /// operation. Its Begin and End calls must be paired on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAvailableColumnsToEdit(int companyId, int creatorId, string formName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAvailableColumnsToEdit(companyId, creatorId, formName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAvailableColumnsToEdit(System.IAsyncResult result) {
            return base.Channel.EndFetchAvailableColumnsToEdit(result);
        }

        /// <summary>
        /// Unpacks company id, creator id and form name from indexes 0, 1 and 2, then calls the
        /// explicit Begin method through the interface cast, like the other adapters.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAvailableColumnsToEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            string formName = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchAvailableColumnsToEdit(companyId, creatorId, formName, callback, asyncState);
        }
    }
}
