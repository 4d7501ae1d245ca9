namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Every operation here follows one pattern. An explicit interface pair forwards Begin and
        /// End to the channel, private OnBegin, OnEnd and OnCompleted adapters convert between
        /// argument arrays and typed calls, and public Async overloads drive ClientBase.InvokeAsync
        /// and raise a Completed event. The Advanced browsable state hides these interface members
        /// from normal IntelliSense listings, but they stay callable through an ISecureDataService
        /// reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchCompanyTheme(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            // This passes the call to the channel unchanged. The matching End call must receive
            // the IAsyncResult returned here.
            return base.Channel.BeginFetchCompanyTheme(companyId, id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompanyTheme(global::System.IAsyncResult result) {
            // This takes only the IAsyncResult from BeginFetchCompanyTheme. A fault raised by the
            // call surfaces when this End method runs, not in Begin.
            return base.Channel.EndFetchCompanyTheme(result);
        }

        /// <summary>
        /// This unpacks the array built in FetchCompanyThemeAsync, so positions and types must
        /// match it: index 0 is the company id and index 1 is the id. The casts are unboxing
        /// conversions, so a boxed int at index 1 would throw InvalidCastException. The long
        /// parameter of FetchCompanyThemeAsync makes sure a long is boxed there.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCompanyTheme(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // The cast to ISecureDataService is required because the Begin method is an explicit
            // interface implementation and cannot be reached through this otherwise.
            return ((ISecureDataService)(this)).BeginFetchCompanyTheme(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// This wraps the single string result in a one-element array. The completed handler passes
        /// this array to the event args as Results.
        /// </summary>
        private object[] OnEndFetchCompanyTheme(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCompanyTheme(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// ClientBase calls this through the SendOrPostCallback and passes an
        /// InvokeAsyncCompletedEventArgs as the state. If nothing is subscribed, the result and any
        /// error are dropped without notice.
        /// </summary>
        private void OnFetchCompanyThemeCompleted(object state) {
            if ((this.FetchCompanyThemeCompleted != null)) {
                // Error and Cancelled are handed to the event args instead of being thrown, so
                // subscribers must check Error before they read the result.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyThemeCompleted(this, new FetchCompanyThemeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCompanyThemeAsync(int companyId, long id) {
            // This passes a null userState. One event fires for every call, so callers that start
            // several fetches at once need the userState overload to tell the completions apart.
            this.FetchCompanyThemeAsync(companyId, id, null);
        }

        /// <remarks/>
        public void FetchCompanyThemeAsync(int companyId, long id, object userState) {
            // The three delegates are created on the first call and reused for every later call on
            // this client instance.
            if ((this.onBeginFetchCompanyThemeDelegate == null)) {
                this.onBeginFetchCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyTheme);
            }
            if ((this.onEndFetchCompanyThemeDelegate == null)) {
                this.onEndFetchCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCompanyTheme);
            }
            if ((this.onFetchCompanyThemeCompletedDelegate == null)) {
                this.onFetchCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyThemeCompleted);
            }
            // The order of this array is the contract that OnBeginFetchCompanyTheme reads. Adding,
            // removing or reordering a parameter means changing both places.
            base.InvokeAsync(this.onBeginFetchCompanyThemeDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCompanyThemeDelegate, this.onFetchCompanyThemeCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveCompanyTheme(int companyId, global::Pelratia.AdvancedServices.Settings.CompanyTheme instance, global::System.AsyncCallback callback, object asyncState) {
            // The theme instance is passed on as given.
            return base.Channel.BeginSaveCompanyTheme(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCompanyTheme(global::System.IAsyncResult result) {
            // The save returns a string, which reaches subscribers through the
            // SaveCompanyThemeCompleted event args.
            return base.Channel.EndSaveCompanyTheme(result);
        }

        /// <summary>
        /// The layout matches the array built in SaveCompanyThemeAsync: the company id first, then
        /// the theme instance. A null instance passes the reference cast and is forwarded as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveCompanyTheme(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Settings.CompanyTheme instance = ((global::Pelratia.AdvancedServices.Settings.CompanyTheme)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCompanyTheme(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The one-element array carries the string returned by the save.
        /// </summary>
        private object[] OnEndSaveCompanyTheme(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveCompanyTheme(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// As with the fetch, errors reach subscribers only through the event args, and they are
        /// lost when no handler is attached.
        /// </summary>
        private void OnSaveCompanyThemeCompleted(object state) {
            if ((this.SaveCompanyThemeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompanyThemeCompleted(this, new SaveCompanyThemeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveCompanyThemeAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance) {
            // This passes a null userState, so completions cannot be told apart when several saves
            // run at once.
            this.SaveCompanyThemeAsync(companyId, instance, null);
        }

        /// <remarks/>
        public void SaveCompanyThemeAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance, object userState) {
            // These delegates are cached per client instance, just like the fetch delegates.
            if ((this.onBeginSaveCompanyThemeDelegate == null)) {
                this.onBeginSaveCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveCompanyTheme);
            }
            if ((this.onEndSaveCompanyThemeDelegate == null)) {
                this.onEndSaveCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveCompanyTheme);
            }
            if ((this.onSaveCompanyThemeCompletedDelegate == null)) {
                this.onSaveCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompanyThemeCompleted);
            }
            // The element order must stay company id, then instance, to match
            // OnBeginSaveCompanyTheme.
            base.InvokeAsync(this.onBeginSaveCompanyThemeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCompanyThemeDelegate, this.onSaveCompanyThemeCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteCompanyTheme(int companyId, global::Pelratia.AdvancedServices.Settings.CompanyTheme instance, global::System.AsyncCallback callback, object asyncState) {
            // The delete sends the whole theme instance, not just an id.
            return base.Channel.BeginDeleteCompanyTheme(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCompanyTheme(global::System.IAsyncResult result) {
            base.Channel.EndDeleteCompanyTheme(result);
        }

        /// <summary>
        /// This reads the company id at index 0 and the theme instance at index 1, the same order
        /// used in DeleteCompanyThemeAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteCompanyTheme(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Settings.CompanyTheme instance = ((global::Pelratia.AdvancedServices.Settings.CompanyTheme)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCompanyTheme(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// With no return value, null stands in for the result array. The completed handler builds
        /// plain AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndDeleteCompanyTheme(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCompanyTheme(result);
            return null;
        }

        private void OnDeleteCompanyThemeCompleted(object state) {
            if ((this.DeleteCompanyThemeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancellation flag and the user state are reported, because
                // there is no result to carry.
                this.DeleteCompanyThemeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteCompanyThemeAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance) {
            this.DeleteCompanyThemeAsync(companyId, instance, null);
        }

        /// <remarks/>
        public void DeleteCompanyThemeAsync(int companyId, Pelratia.AdvancedServices.Settings.CompanyTheme instance, object userState) {
            // This uses the same lazy creation as the other operations, so each delegate is
            // allocated once per client.
            if ((this.onBeginDeleteCompanyThemeDelegate == null)) {
                this.onBeginDeleteCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteCompanyTheme);
            }
            if ((this.onEndDeleteCompanyThemeDelegate == null)) {
                this.onEndDeleteCompanyThemeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteCompanyTheme);
            }
            if ((this.onDeleteCompanyThemeCompletedDelegate == null)) {
                this.onDeleteCompanyThemeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompanyThemeCompleted);
            }
            // The array order must match OnBeginDeleteCompanyTheme.
            base.InvokeAsync(this.onBeginDeleteCompanyThemeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCompanyThemeDelegate, this.onDeleteCompanyThemeCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchCustomerAreaCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            // This operation takes only the company id.
            return base.Channel.BeginFetchCustomerAreaCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomerAreaCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerAreaCollection(result);
        }

        /// <summary>
        /// This reads a single argument, the company id at index 0, which is unboxed as int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCustomerAreaCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCustomerAreaCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The collection comes back as one string, wrapped in a one-element array for the event
        /// args.
        /// </summary>
        private object[] OnEndFetchCustomerAreaCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomerAreaCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// No subscriber means the result and any error are discarded.
        /// </summary>
        private void OnFetchCustomerAreaCollectionCompleted(object state) {
            if ((this.FetchCustomerAreaCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAreaCollectionCompleted(this, new FetchCustomerAreaCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCustomerAreaCollectionAsync(int companyId) {
            // This passes a null userState.
            this.FetchCustomerAreaCollectionAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchCustomerAreaCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomerAreaCollectionDelegate == null)) {
                this.onBeginFetchCustomerAreaCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerAreaCollection);
            }
            if ((this.onEndFetchCustomerAreaCollectionDelegate == null)) {
                this.onEndFetchCustomerAreaCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomerAreaCollection);
            }
            if ((this.onFetchCustomerAreaCollectionCompletedDelegate == null)) {
                this.onFetchCustomerAreaCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAreaCollectionCompleted);
            }
            // The array has one element. Adding a parameter means changing both this array and
            // OnBeginFetchCustomerAreaCollection.
            base.InvokeAsync(this.onBeginFetchCustomerAreaCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomerAreaCollectionDelegate, this.onFetchCustomerAreaCollectionCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchCustomerArea(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerArea(companyId, id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomerArea(global::System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerArea(result);
        }

        /// <summary>
        /// The company id is at index 0 and the id at index 1. The id must be boxed as a long,
        /// which the long parameter of FetchCustomerAreaAsync ensures.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchCustomerArea(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCustomerArea(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// The single string result is wrapped for the event args.
        /// </summary>
        private object[] OnEndFetchCustomerArea(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomerArea(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchCustomerAreaCompleted(object state) {
            if ((this.FetchCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerAreaCompleted(this, new FetchCustomerAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchCustomerAreaAsync(int companyId, long id) {
            this.FetchCustomerAreaAsync(companyId, id, null);
        }

        /// <remarks/>
        public void FetchCustomerAreaAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchCustomerAreaDelegate == null)) {
                this.onBeginFetchCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerArea);
            }
            if ((this.onEndFetchCustomerAreaDelegate == null)) {
                this.onEndFetchCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomerArea);
            }
            if ((this.onFetchCustomerAreaCompletedDelegate == null)) {
                this.onFetchCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerAreaCompleted);
            }
            // The array order must match OnBeginFetchCustomerArea.
            base.InvokeAsync(this.onBeginFetchCustomerAreaDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCustomerAreaDelegate, this.onFetchCustomerAreaCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveCustomerArea(int companyId, global::Pelratia.AdvancedServices.Jobs.CustomerArea instance, global::System.AsyncCallback callback, object asyncState) {
            // The whole CustomerArea instance is forwarded to the channel.
            return base.Channel.BeginSaveCustomerArea(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveCustomerArea(global::System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerArea(result);
        }

        /// <summary>
        /// The company id comes first, then the CustomerArea instance. A null instance is forwarded
        /// as null.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveCustomerArea(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Jobs.CustomerArea instance = ((global::Pelratia.AdvancedServices.Jobs.CustomerArea)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveCustomerArea(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The string returned by the save travels to subscribers in this array.
        /// </summary>
        private object[] OnEndSaveCustomerArea(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveCustomerArea(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveCustomerAreaCompleted(object state) {
            if ((this.SaveCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomerAreaCompleted(this, new SaveCustomerAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SaveCustomerAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance) {
            this.SaveCustomerAreaAsync(companyId, instance, null);
        }

        /// <remarks/>
        public void SaveCustomerAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance, object userState) {
            if ((this.onBeginSaveCustomerAreaDelegate == null)) {
                this.onBeginSaveCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerArea);
            }
            if ((this.onEndSaveCustomerAreaDelegate == null)) {
                this.onEndSaveCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveCustomerArea);
            }
            if ((this.onSaveCustomerAreaCompletedDelegate == null)) {
                this.onSaveCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerAreaCompleted);
            }
            // The array order must match OnBeginSaveCustomerArea.
            base.InvokeAsync(this.onBeginSaveCustomerAreaDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveCustomerAreaDelegate, this.onSaveCustomerAreaCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteCustomerArea(int companyId, global::Pelratia.AdvancedServices.Jobs.CustomerArea instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomerArea(companyId, instance, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteCustomerArea(global::System.IAsyncResult result) {
            // The operation returns nothing, but this End call is still needed to finish the call
            // and to surface any fault.
            base.Channel.EndDeleteCustomerArea(result);
        }

        private global::System.IAsyncResult OnBeginDeleteCustomerArea(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            global::Pelratia.AdvancedServices.Jobs.CustomerArea instance = ((global::Pelratia.AdvancedServices.Jobs.CustomerArea)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteCustomerArea(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Null is returned because there is no result, and the completed handler never reads
        /// Results.
        /// </summary>
        private object[] OnEndDeleteCustomerArea(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteCustomerArea(result);
            return null;
        }

        private void OnDeleteCustomerAreaCompleted(object state) {
            if ((this.DeleteCustomerAreaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancellation flag and the user state reach subscribers.
                this.DeleteCustomerAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteCustomerAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance) {
            this.DeleteCustomerAreaAsync(companyId, instance, null);
        }

        /// <remarks/>
        public void DeleteCustomerAreaAsync(int companyId, Pelratia.AdvancedServices.Jobs.CustomerArea instance, object userState) {
            if ((this.onBeginDeleteCustomerAreaDelegate == null)) {
                this.onBeginDeleteCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteCustomerArea);
            }
            if ((this.onEndDeleteCustomerAreaDelegate == null)) {
                this.onEndDeleteCustomerAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteCustomerArea);
            }
            if ((this.onDeleteCustomerAreaCompletedDelegate == null)) {
                this.onDeleteCustomerAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerAreaCompleted);
            }
            // The array order must match OnBeginDeleteCustomerArea.
            base.InvokeAsync(this.onBeginDeleteCustomerAreaDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteCustomerAreaDelegate, this.onDeleteCustomerAreaCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginValidateCustomerAreaCodeUnique(int companyId, string code, int customerId, global::System.AsyncCallback callback, object asyncState) {
            // The customer id comes after the code, so all three arguments must stay in this order
            // through every layer.
            return base.Channel.BeginValidateCustomerAreaCodeUnique(companyId, code, customerId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndValidateCustomerAreaCodeUnique(global::System.IAsyncResult result) {
            // The result is a bool rather than a string, unlike the other operations in this file.
            return base.Channel.EndValidateCustomerAreaCodeUnique(result);
        }

        /// <summary>
        /// This unpacks three arguments in order: company id, code and customer id. Both ids are
        /// unboxed as int, so swapping the two int positions would not fail at run time and would
        /// silently send the wrong values. The code may be null, which passes the string cast.
        /// </summary>
        private global::System.IAsyncResult OnBeginValidateCustomerAreaCodeUnique(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string code = ((string)(inValues[1]));
            int customerId = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginValidateCustomerAreaCodeUnique(companyId, code, customerId, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into a one-element array, and the completed event args receive it as
        /// Results.
        /// </summary>
        private object[] OnEndValidateCustomerAreaCodeUnique(global::System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndValidateCustomerAreaCodeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Subscribers must check Error before reading the uniqueness flag. When the call fails,
        /// the array carries no valid result.
        /// </summary>
        private void OnValidateCustomerAreaCodeUniqueCompleted(object state) {
            if ((this.ValidateCustomerAreaCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCustomerAreaCodeUniqueCompleted(this, new ValidateCustomerAreaCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ValidateCustomerAreaCodeUniqueAsync(int companyId, string code, int customerId) {
            // This passes a null userState. Uniqueness checks fired on every keystroke can then
            // complete out of order with no way to match them to their input.
            this.ValidateCustomerAreaCodeUniqueAsync(companyId, code, customerId, null);
        }

        /// <remarks/>
        public void ValidateCustomerAreaCodeUniqueAsync(int companyId, string code, int customerId, object userState) {
            if ((this.onBeginValidateCustomerAreaCodeUniqueDelegate == null)) {
                this.onBeginValidateCustomerAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateCustomerAreaCodeUnique);
            }
            if ((this.onEndValidateCustomerAreaCodeUniqueDelegate == null)) {
                this.onEndValidateCustomerAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateCustomerAreaCodeUnique);
            }
            if ((this.onValidateCustomerAreaCodeUniqueCompletedDelegate == null)) {
                this.onValidateCustomerAreaCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCustomerAreaCodeUniqueCompleted);
            }
            // Three elements are passed in the order read by
            // OnBeginValidateCustomerAreaCodeUnique. The two ints sit on either side of the
            // string, so a wrong order between them goes unnoticed.
            base.InvokeAsync(this.onBeginValidateCustomerAreaCodeUniqueDelegate, new object[] {
                        companyId,
                        code,
                        customerId}, this.onEndValidateCustomerAreaCodeUniqueDelegate, this.onValidateCustomerAreaCodeUniqueCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTrafficAreaCollection(int companyId, global::System.AsyncCallback callback, object asyncState) {
            // Like FetchCustomerAreaCollection, this takes only the company id.
            return base.Channel.BeginFetchTrafficAreaCollection(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrafficAreaCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficAreaCollection(result);
        }

        /// <summary>
        /// This reads a single argument, the company id at index 0, which is unboxed as int.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrafficAreaCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrafficAreaCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// The collection comes back as one string, wrapped in a one-element array.
        /// </summary>
        private object[] OnEndFetchTrafficAreaCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrafficAreaCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If no handler is attached, the result and any error are dropped.
        /// </summary>
        private void OnFetchTrafficAreaCollectionCompleted(object state) {
            if ((this.FetchTrafficAreaCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficAreaCollectionCompleted(this, new FetchTrafficAreaCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchTrafficAreaCollectionAsync(int companyId) {
            this.FetchTrafficAreaCollectionAsync(companyId, null);
        }

        /// <remarks/>
        public void FetchTrafficAreaCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTrafficAreaCollectionDelegate == null)) {
                this.onBeginFetchTrafficAreaCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficAreaCollection);
            }
            if ((this.onEndFetchTrafficAreaCollectionDelegate == null)) {
                this.onEndFetchTrafficAreaCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrafficAreaCollection);
            }
            if ((this.onFetchTrafficAreaCollectionCompletedDelegate == null)) {
                this.onFetchTrafficAreaCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficAreaCollectionCompleted);
            }
            // The array has one element and must match OnBeginFetchTrafficAreaCollection.
            base.InvokeAsync(this.onBeginFetchTrafficAreaCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficAreaCollectionDelegate, this.onFetchTrafficAreaCollectionCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTrafficArea(int companyId, long id, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficArea(companyId, id, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrafficArea(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficArea(result);
        }

        /// <summary>
        /// The company id is at index 0 and the id at index 1. The id must be boxed as a long,
        /// which the long parameter of FetchTrafficAreaAsync ensures.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTrafficArea(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrafficArea(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// The single string result is wrapped for the event args.
        /// </summary>
        private object[] OnEndFetchTrafficArea(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrafficArea(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchTrafficAreaCompleted(object state) {
            if ((this.FetchTrafficAreaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficAreaCompleted(this, new FetchTrafficAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchTrafficAreaAsync(int companyId, long id) {
            // This passes a null userState.
            this.FetchTrafficAreaAsync(companyId, id, null);
        }

        /// <remarks/>
        public void FetchTrafficAreaAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchTrafficAreaDelegate == null)) {
                this.onBeginFetchTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficArea);
            }
            if ((this.onEndFetchTrafficAreaDelegate == null)) {
                this.onEndFetchTrafficAreaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrafficArea);
            }
            if ((this.onFetchTrafficAreaCompletedDelegate == null)) {
                this.onFetchTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficAreaCompleted);
            }
            // The array order must match OnBeginFetchTrafficArea.
            base.InvokeAsync(this.onBeginFetchTrafficAreaDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTrafficAreaDelegate, this.onFetchTrafficAreaCompletedDelegate, userState);
        }
    }
}
