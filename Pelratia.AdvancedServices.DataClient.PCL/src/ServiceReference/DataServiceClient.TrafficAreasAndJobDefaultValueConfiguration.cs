/*
 * Exposes the traffic-area and job-default-value operations of the data service as event-based
 * asynchronous calls on the proxy, built over the channel's Begin/End methods. Each public Async
 * method packs its arguments into an object array, caches three delegates on first use and hands
 * everything to ClientBase.InvokeAsync. InvokeAsync calls the begin delegate, which unpacks the
 * array by position and calls the explicit IDataService Begin method that forwards to the channel.
 * When the call completes, the end delegate calls End and wraps any return value in an array, and
 * the completed callback raises the matching Completed event if a handler is attached.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {        
        /// <summary>
        /// Queues the customer area code uniqueness check. The arguments go into the array in the
        /// order code, haulterId, customerId, and the begin delegate receives them by index in that
        /// order, so adding or reordering a parameter means changing both sides together or the
        /// unboxing casts fail at run time.
        /// </summary>
        public void ValidateCustomerAreaCodeUniqueAsync(string code, int haulterId, int customerId, object userState) {
            // Each of the three delegates is created only on the first call and then kept in a
            // field, so later calls on the same client instance reuse the same delegate objects
            // instead of allocating new ones every time.
            if ((this.onBeginValidateCustomerAreaCodeUniqueDelegate == null)) {
                this.onBeginValidateCustomerAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateCustomerAreaCodeUnique);
            }
            if ((this.onEndValidateCustomerAreaCodeUniqueDelegate == null)) {
                this.onEndValidateCustomerAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateCustomerAreaCodeUnique);
            }
            if ((this.onValidateCustomerAreaCodeUniqueCompletedDelegate == null)) {
                // The completed callback is a SendOrPostCallback because InvokeAsync posts it
                // through an AsyncOperation created for the call, so the Completed event is raised
                // on the synchronization context that was current when the call started, for
                // example a UI thread, rather than on an I/O thread.
                this.onValidateCustomerAreaCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCustomerAreaCodeUniqueCompleted);
            }
            // userState is not sent to the service; it is kept by InvokeAsync and comes back as
            // UserState on the completed event args, which lets a caller tell apart several
            // overlapping calls of the same operation.
            base.InvokeAsync(this.onBeginValidateCustomerAreaCodeUniqueDelegate, new object[] {
                        code,
                        haulterId,
                        customerId}, this.onEndValidateCustomerAreaCodeUniqueDelegate, this.onValidateCustomerAreaCodeUniqueCompletedDelegate, userState);
        }
		
		/// <summary>
		/// Implemented explicitly, so the raw Begin method is reachable only through an
		/// IDataService reference, and the attribute also hides it from default member listings. It
		/// does no work of its own beyond forwarding to the channel that ClientBase creates.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrafficAreaCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficAreaCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficAreaCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficAreaCollection(result);
        }
        
        /// <summary>
        /// Serves as the begin delegate for InvokeAsync. inValues is the array built in
        /// FetchTrafficAreaCollectionAsync, so index 0 must hold a boxed int; anything else there
        /// throws on the unboxing cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficAreaCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed because the Begin method is an explicit interface
            // member and cannot be called on this directly.
            return ((IDataService)(this)).BeginFetchTrafficAreaCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array; InvokeAsync passes this array as
        /// Results to the completed callback, which hands it to the typed event args.
        /// </summary>
        private object[] OnEndFetchTrafficAreaCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrafficAreaCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that InvokeAsync built from the end
        /// delegate's array, any exception thrown by End, the cancelled flag and the user state.
        /// With no subscriber attached, the result is simply dropped.
        /// </summary>
        private void OnFetchTrafficAreaCollectionCompleted(object state) {
            if ((this.FetchTrafficAreaCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied into the operation-specific args so handlers get a
                // typed result. When End threw, Error carries that exception and Results is null
                // because the end delegate never returned an array.
                this.FetchTrafficAreaCollectionCompleted(this, new FetchTrafficAreaCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state; use the two-argument form when
        /// several fetches may be in flight and the handler must match each reply to its request.
        /// </summary>
        public void FetchTrafficAreaCollectionAsync(int companyId) {
            this.FetchTrafficAreaCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as the other operations; the single
        /// companyId is boxed as an int at index 0 of the array.
        /// </summary>
        public void FetchTrafficAreaCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTrafficAreaCollectionDelegate == null)) {
                this.onBeginFetchTrafficAreaCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficAreaCollection);
            }
            if ((this.onEndFetchTrafficAreaCollectionDelegate == null)) {
                this.onEndFetchTrafficAreaCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficAreaCollection);
            }
            if ((this.onFetchTrafficAreaCollectionCompletedDelegate == null)) {
                this.onFetchTrafficAreaCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficAreaCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrafficAreaCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficAreaCollectionDelegate, this.onFetchTrafficAreaCollectionCompletedDelegate, userState);
        }
		
		/// <summary>
		/// This fetch takes a long id rather than an int, and the begin delegate below must unbox
		/// it with exactly that type.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrafficArea(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficArea(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficArea(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficArea(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as long. FetchTrafficAreaAsync boxes its long parameter, so an id such
        /// as 42 passed through it works, whereas a boxed int placed in the array would throw
        /// InvalidCastException, because unboxing requires the exact type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrafficArea(id, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply into a one-element array for InvokeAsync to deliver as Results.
        /// </summary>
        private object[] OnEndFetchTrafficArea(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrafficArea(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrafficAreaCompleted with typed args; if no handler is attached the reply is
        /// ignored.
        /// </summary>
        private void OnFetchTrafficAreaCompleted(object state) {
            if ((this.FetchTrafficAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficAreaCompleted(this, new FetchTrafficAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so handlers cannot distinguish overlapping calls made
        /// through this overload.
        /// </summary>
        public void FetchTrafficAreaAsync(long id) {
            this.FetchTrafficAreaAsync(id, null);
        }
        
        /// <summary>
        /// Builds the one-element array holding the boxed long id and starts the call through
        /// InvokeAsync, creating the three delegates only if their fields are still null.
        /// </summary>
        public void FetchTrafficAreaAsync(long id, object userState) {
            if ((this.onBeginFetchTrafficAreaDelegate == null)) {
                this.onBeginFetchTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficArea);
            }
            if ((this.onEndFetchTrafficAreaDelegate == null)) {
                this.onEndFetchTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficArea);
            }
            if ((this.onFetchTrafficAreaCompletedDelegate == null)) {
                this.onFetchTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficAreaCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrafficAreaDelegate, new object[] {
                        id}, this.onEndFetchTrafficAreaDelegate, this.onFetchTrafficAreaCompletedDelegate, userState);
        }
		
		/// <summary>
		/// Checks whether a traffic-area code is unique within a company. Unlike the fetch
		/// operations, its End method returns a bool rather than a string.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateTrafficAreaCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateTrafficAreaCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateTrafficAreaCodeUnique(result);
        }
        
        /// <summary>
        /// Reads code from index 0 and companyId from index 1, the order in which
        /// ValidateTrafficAreaCodeUniqueAsync builds the array; changing the order on only one side
        /// breaks the casts. A null code passes the string cast and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginValidateTrafficAreaCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateTrafficAreaCodeUnique(code, companyId, callback, asyncState);
        }
        
        private object[] OnEndValidateTrafficAreaCodeUnique(System.IAsyncResult result) {
            // The bool is boxed into the result array, so a reply of true becomes Results holding
            // the single element true for the typed event args.
            bool retVal = ((IDataService)(this)).EndValidateTrafficAreaCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidateTrafficAreaCodeUniqueCompleted; when the call failed, Error is set and
        /// there is no bool result to read.
        /// </summary>
        private void OnValidateTrafficAreaCodeUniqueCompleted(object state) {
            if ((this.ValidateTrafficAreaCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateTrafficAreaCodeUniqueCompleted(this, new ValidateTrafficAreaCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void ValidateTrafficAreaCodeUniqueAsync(string code, int companyId) {
            this.ValidateTrafficAreaCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// The array order here, code then companyId, must stay in step with the indices read in
        /// OnBeginValidateTrafficAreaCodeUnique.
        /// </summary>
        public void ValidateTrafficAreaCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateTrafficAreaCodeUniqueDelegate == null)) {
                this.onBeginValidateTrafficAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateTrafficAreaCodeUnique);
            }
            if ((this.onEndValidateTrafficAreaCodeUniqueDelegate == null)) {
                this.onEndValidateTrafficAreaCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateTrafficAreaCodeUnique);
            }
            if ((this.onValidateTrafficAreaCodeUniqueCompletedDelegate == null)) {
                this.onValidateTrafficAreaCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateTrafficAreaCodeUniqueCompleted);
            }
            base.InvokeAsync(this.onBeginValidateTrafficAreaCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateTrafficAreaCodeUniqueDelegate, this.onValidateTrafficAreaCodeUniqueCompletedDelegate, userState);
        }
		
		/// <summary>
		/// Sends a whole TrafficArea object to be saved and returns the service's string reply
		/// through End.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTrafficArea(trafficArea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTrafficArea(System.IAsyncResult result) {
            return base.Channel.EndSaveTrafficArea(result);
        }
        
        /// <summary>
        /// The array only holds a reference, so the same TrafficArea object given to
        /// SaveTrafficAreaAsync is the one cast back here and handed to the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTrafficArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea = ((Pelratia.AdvancedServices.Jobs.TrafficArea)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTrafficArea(trafficArea, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply of the save so it arrives as Results on
        /// SaveTrafficAreaCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveTrafficArea(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveTrafficArea(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveTrafficAreaCompleted only when at least one handler is subscribed.
        /// </summary>
        private void OnSaveTrafficAreaCompleted(object state) {
            if ((this.SaveTrafficAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrafficAreaCompleted(this, new SaveTrafficAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void SaveTrafficAreaAsync(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea) {
            this.SaveTrafficAreaAsync(trafficArea, null);
        }
        
        /// <summary>
        /// Same cached-delegate sequence; the TrafficArea is placed at index 0 for
        /// OnBeginSaveTrafficArea.
        /// </summary>
        public void SaveTrafficAreaAsync(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, object userState) {
            if ((this.onBeginSaveTrafficAreaDelegate == null)) {
                this.onBeginSaveTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTrafficArea);
            }
            if ((this.onEndSaveTrafficAreaDelegate == null)) {
                this.onEndSaveTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTrafficArea);
            }
            if ((this.onSaveTrafficAreaCompletedDelegate == null)) {
                this.onSaveTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrafficAreaCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTrafficAreaDelegate, new object[] {
                        trafficArea}, this.onEndSaveTrafficAreaDelegate, this.onSaveTrafficAreaCompletedDelegate, userState);
        }
        
		/// <summary>
		/// Delete returns nothing, so its End method is void and the operation reports only success
		/// or failure.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTrafficArea(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTrafficArea(trafficArea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTrafficArea(System.IAsyncResult result) {
            base.Channel.EndDeleteTrafficArea(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTrafficArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea = ((Pelratia.AdvancedServices.Jobs.TrafficArea)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTrafficArea(trafficArea, callback, asyncState);
        }
        
        /// <summary>
        /// Because End returns nothing, the end delegate returns null; the completed callback never
        /// reads Results for this operation, so the null is harmless. A fault thrown by End reaches
        /// the handler through Error.
        /// </summary>
        private object[] OnEndDeleteTrafficArea(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTrafficArea(result);
            return null;
        }
        
        /// <summary>
        /// Raises the event with plain AsyncCompletedEventArgs, which carries no result; handlers
        /// learn whether the delete succeeded by checking Error.
        /// </summary>
        private void OnDeleteTrafficAreaCompleted(object state) {
            if ((this.DeleteTrafficAreaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTrafficAreaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void DeleteTrafficAreaAsync(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea) {
            this.DeleteTrafficAreaAsync(trafficArea, null);
        }
        
        /// <summary>
        /// Places the TrafficArea at index 0 and starts the delete through InvokeAsync with the
        /// lazily created delegates.
        /// </summary>
        public void DeleteTrafficAreaAsync(Pelratia.AdvancedServices.Jobs.TrafficArea trafficArea, object userState) {
            if ((this.onBeginDeleteTrafficAreaDelegate == null)) {
                this.onBeginDeleteTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTrafficArea);
            }
            if ((this.onEndDeleteTrafficAreaDelegate == null)) {
                this.onEndDeleteTrafficAreaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTrafficArea);
            }
            if ((this.onDeleteTrafficAreaCompletedDelegate == null)) {
                this.onDeleteTrafficAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrafficAreaCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTrafficAreaDelegate, new object[] {
                        trafficArea}, this.onEndDeleteTrafficAreaDelegate, this.onDeleteTrafficAreaCompletedDelegate, userState);
        }
		
		/// <summary>
		/// Fetches job default value configurations for a company, filtered by a
		/// JobDefaultValueTemplateType; the enum travels alongside companyId and the reply is a
		/// string.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultValueConfigurationCollection(companyId, templateType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultValueConfigurationCollection(result);
        }
        
        /// <summary>
        /// Index 0 holds companyId and index 1 the template type, matching the array built in
        /// FetchJobDefaultValueConfigurationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultValueConfigurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobDefaultValueConfigurationCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply into a one-element array for the typed completed args.
        /// </summary>
        private object[] OnEndFetchJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDefaultValueConfigurationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobDefaultValueConfigurationCollectionCompleted with the reply, error,
        /// cancelled flag and user state copied from the generic args.
        /// </summary>
        private void OnFetchJobDefaultValueConfigurationCollectionCompleted(object state) {
            if ((this.FetchJobDefaultValueConfigurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultValueConfigurationCollectionCompleted(this, new FetchJobDefaultValueConfigurationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void FetchJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FetchJobDefaultValueConfigurationCollectionAsync(companyId, templateType, null);
        }
        
        /// <summary>
        /// Boxes companyId and templateType into the array in that order before calling
        /// InvokeAsync.
        /// </summary>
        public void FetchJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            if ((this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultValueConfigurationCollection);
            }
            if ((this.onEndFetchJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onEndFetchJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultValueConfigurationCollection);
            }
            if ((this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate == null)) {
                this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultValueConfigurationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultValueConfigurationCollectionDelegate, new object[] {
                        companyId,
                        templateType}, this.onEndFetchJobDefaultValueConfigurationCollectionDelegate, this.onFetchJobDefaultValueConfigurationCollectionCompletedDelegate, userState);
        }
        
		/// <summary>
		/// Saves a collection of JobDefaultValueConfiguration items for a company and template
		/// type; it has no return value, so only success or failure is reported.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobDefaultValueConfigurationCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobDefaultValueConfigurationCollection(companyId, templateType, jobDefaultValueConfigurationCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            base.Channel.EndSaveJobDefaultValueConfigurationCollection(result);
        }
        
        /// <summary>
        /// Unpacks three positions, companyId at 0, templateType at 1 and the collection at 2. A
        /// null collection passes the reference cast and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobDefaultValueConfigurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration>)(inValues[2]));
            return ((IDataService)(this)).BeginSaveJobDefaultValueConfigurationCollection(companyId, templateType, jobDefaultValueConfigurationCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the save has no result; the completed callback uses plain
        /// AsyncCompletedEventArgs and never reads Results.
        /// </summary>
        private object[] OnEndSaveJobDefaultValueConfigurationCollection(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveJobDefaultValueConfigurationCollection(result);
            return null;
        }
        
        /// <summary>
        /// Handlers of SaveJobDefaultValueConfigurationCollectionCompleted must inspect Error to
        /// tell a failed save from a successful one.
        /// </summary>
        private void OnSaveJobDefaultValueConfigurationCollectionCompleted(object state) {
            if ((this.SaveJobDefaultValueConfigurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobDefaultValueConfigurationCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void SaveJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection) {
            this.SaveJobDefaultValueConfigurationCollectionAsync(companyId, templateType, jobDefaultValueConfigurationCollection, null);
        }
        
        /// <summary>
        /// The array holds the collection reference itself, at index 2 after companyId and
        /// templateType, which is the order OnBeginSaveJobDefaultValueConfigurationCollection
        /// reads.
        /// </summary>
        public void SaveJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, object userState) {
            if ((this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultValueConfigurationCollection);
            }
            if ((this.onEndSaveJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onEndSaveJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultValueConfigurationCollection);
            }
            if ((this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate == null)) {
                this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultValueConfigurationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate, new object[] {
                        companyId,
                        templateType,
                        jobDefaultValueConfigurationCollection}, this.onEndSaveJobDefaultValueConfigurationCollectionDelegate, this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate, userState);
        }
		
		/// <summary>
		/// Takes the same companyId and template type as the configuration fetch and returns the
		/// service's string reply.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillJobDefaultValuesCollection(companyId, templateType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFillJobDefaultValuesCollection(System.IAsyncResult result) {
            return base.Channel.EndFillJobDefaultValuesCollection(result);
        }
        
        /// <summary>
        /// companyId is read from index 0 and templateType from index 1, the order used by
        /// FillJobDefaultValuesCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFillJobDefaultValuesCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            return ((IDataService)(this)).BeginFillJobDefaultValuesCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for FillJobDefaultValuesCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFillJobDefaultValuesCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFillJobDefaultValuesCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FillJobDefaultValuesCollectionCompleted only when a handler is attached;
        /// otherwise the reply is dropped.
        /// </summary>
        private void OnFillJobDefaultValuesCollectionCompleted(object state) {
            if ((this.FillJobDefaultValuesCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FillJobDefaultValuesCollectionCompleted(this, new FillJobDefaultValuesCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload below.
        /// </summary>
        public void FillJobDefaultValuesCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FillJobDefaultValuesCollectionAsync(companyId, templateType, null);
        }
        
        /// <summary>
        /// Boxes companyId and templateType into the array and starts the call, creating each
        /// delegate only once per client.
        /// </summary>
        public void FillJobDefaultValuesCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            if ((this.onBeginFillJobDefaultValuesCollectionDelegate == null)) {
                this.onBeginFillJobDefaultValuesCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFillJobDefaultValuesCollection);
            }
            if ((this.onEndFillJobDefaultValuesCollectionDelegate == null)) {
                this.onEndFillJobDefaultValuesCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFillJobDefaultValuesCollection);
            }
            if ((this.onFillJobDefaultValuesCollectionCompletedDelegate == null)) {
                this.onFillJobDefaultValuesCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillJobDefaultValuesCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFillJobDefaultValuesCollectionDelegate, new object[] {
                        companyId,
                        templateType}, this.onEndFillJobDefaultValuesCollectionDelegate, this.onFillJobDefaultValuesCollectionCompletedDelegate, userState);
        }
        
		/// <summary>
		/// Fetches job default values for a company and template type; the channel's End method
		/// returns a string.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultValues(companyId, templateType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDefaultValues(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultValues(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and templateType from index 1 of the array handed over by
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJobDefaultValues(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply into a one-element array that reaches the typed event args as
        /// Results.
        /// </summary>
        private object[] OnEndFetchJobDefaultValues(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDefaultValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobDefaultValuesCompleted with the generic args' values copied into
        /// FetchJobDefaultValuesCompletedEventArgs.
        /// </summary>
        private void OnFetchJobDefaultValuesCompleted(object state) {
            if ((this.FetchJobDefaultValuesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultValuesCompleted(this, new FetchJobDefaultValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload that also takes userState, so overlapping
        /// calls made this way cannot be told apart in the handler.
        /// </summary>
        public void FetchJobDefaultValuesAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FetchJobDefaultValuesAsync(companyId, templateType, null);
        }
    }
}
