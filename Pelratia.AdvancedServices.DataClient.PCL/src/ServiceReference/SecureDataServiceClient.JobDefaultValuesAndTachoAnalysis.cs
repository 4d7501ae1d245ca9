#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        /// <summary>
        /// Starts a non-blocking save of a configuration collection for one company and template
        /// type. The arguments are boxed in the order companyId, templateType, collection, and the
        /// begin handler bound below must unpack them by those same indices. userState is passed
        /// through unchanged to the completed event args, so a caller that overlaps several saves
        /// can tell the results apart.
        /// </summary>
        public void SaveJobDefaultValueConfigurationCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Settings.JobDefaultValueConfiguration> jobDefaultValueConfigurationCollection, object userState) {
            // Each of the three delegates is built only when its field is still null and then
            // reused, so every later call of this operation on the same client instance shares one
            // begin, one end and one completion delegate.
            if ((this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultValueConfigurationCollection);
            }
            if ((this.onEndSaveJobDefaultValueConfigurationCollectionDelegate == null)) {
                this.onEndSaveJobDefaultValueConfigurationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultValueConfigurationCollection);
            }
            if ((this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate == null)) {
                this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultValueConfigurationCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and later calls the end
            // delegate with the channel's IAsyncResult. It then posts the completion delegate
            // through the synchronization context captured at this call, so the Completed event
            // fires on the caller's context, such as a UI thread, when one exists.
            base.InvokeAsync(this.onBeginSaveJobDefaultValueConfigurationCollectionDelegate, new object[] {
                        companyId,
                        templateType,
                        jobDefaultValueConfigurationCollection}, this.onEndSaveJobDefaultValueConfigurationCollectionDelegate, this.onSaveJobDefaultValueConfigurationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This member is implemented explicitly and hidden from ordinary IntelliSense listings. It
        /// exposes the interface's raw Begin half and does nothing but forward to the channel,
        /// which sends the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFillJobDefaultValuesCollection(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, global::System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState must be passed through untouched, because they are how
            // the channel signals completion back into InvokeAsync, which then calls the matching
            // end handler.
            return base.Channel.BeginFillJobDefaultValuesCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by the matching Begin call. Any fault or
        /// communication error from the request surfaces when the channel's End is called here, and
        /// InvokeAsync reports it as Error on the completion args instead of letting it escape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFillJobDefaultValuesCollection(global::System.IAsyncResult result) {
            return base.Channel.EndFillJobDefaultValuesCollection(result);
        }
        
        /// <summary>
        /// This unpacks the boxed arguments by position: index 0 is companyId and index 1 is
        /// templateType, matching the array built in FillJobDefaultValuesCollectionAsync. A value
        /// boxed as a different type at either index makes the unboxing cast throw
        /// InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginFillJobDefaultValuesCollection(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[1]));
            // The cast to the interface is required because Begin/End are explicit implementations
            // and cannot be reached through this alone.
            return ((ISecureDataService)(this)).BeginFillJobDefaultValuesCollection(companyId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result is wrapped in a one-element array, which InvokeAsync exposes as
        /// Results on the completion state passed to OnFillJobDefaultValuesCollectionCompleted.
        /// </summary>
        private object[] OnEndFillJobDefaultValuesCollection(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFillJobDefaultValuesCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the context captured by InvokeAsync. If nobody has subscribed to the event,
        /// the result and any error are dropped without notice. Otherwise the
        /// InvokeAsyncCompletedEventArgs in state has its Results, Error, Cancelled and UserState
        /// copied into the typed args for this operation.
        /// </summary>
        private void OnFillJobDefaultValuesCollectionCompleted(object state) {
            if ((this.FillJobDefaultValuesCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FillJobDefaultValuesCollectionCompleted(this, new FillJobDefaultValuesCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState, which suits callers that never run two fills at
        /// once on one client.
        /// </summary>
        public void FillJobDefaultValuesCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FillJobDefaultValuesCollectionAsync(companyId, templateType, null);
        }
        
        /// <summary>
        /// The array holds companyId then templateType. OnBeginFillJobDefaultValuesCollection reads
        /// exactly these two indices, so adding a parameter means extending both places in the same
        /// order.
        /// </summary>
        public void FillJobDefaultValuesCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            if ((this.onBeginFillJobDefaultValuesCollectionDelegate == null)) {
                this.onBeginFillJobDefaultValuesCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFillJobDefaultValuesCollection);
            }
            if ((this.onEndFillJobDefaultValuesCollectionDelegate == null)) {
                this.onEndFillJobDefaultValuesCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFillJobDefaultValuesCollection);
            }
            if ((this.onFillJobDefaultValuesCollectionCompletedDelegate == null)) {
                this.onFillJobDefaultValuesCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillJobDefaultValuesCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFillJobDefaultValuesCollectionDelegate, new object[] {
                        companyId,
                        templateType}, this.onEndFillJobDefaultValuesCollectionDelegate, this.onFillJobDefaultValuesCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the three-key fetch (company, customer, template type) to the channel with
        /// no local checks on the ids.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchJobDefaultValues(int companyId, int customerId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultValues(companyId, customerId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// The End call returns the service's string reply, or rethrows the request's failure for
        /// InvokeAsync to capture as Error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobDefaultValues(global::System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultValues(result);
        }
        
        /// <summary>
        /// Positions are 0 companyId, 1 customerId and 2 templateType. Both ids are int, so
        /// swapping them in the array would not fail any cast. It would silently query the wrong
        /// customer or company, so the order here and in FetchJobDefaultValuesAsync must stay
        /// aligned.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchJobDefaultValues(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType = ((Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchJobDefaultValues(companyId, customerId, templateType, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element result array is required for the typed completed args, which receive it as
        /// e.Results.
        /// </summary>
        private object[] OnEndFetchJobDefaultValues(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobDefaultValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchJobDefaultValuesCompleted only when it has subscribers. Error,
        /// Cancelled and UserState travel alongside Results, so handlers should check Error before
        /// using the result.
        /// </summary>
        private void OnFetchJobDefaultValuesCompleted(object state) {
            if ((this.FetchJobDefaultValuesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultValuesCompleted(this, new FetchJobDefaultValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchJobDefaultValuesAsync(int companyId, int customerId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType) {
            this.FetchJobDefaultValuesAsync(companyId, customerId, templateType, null);
        }
        
        /// <summary>
        /// Arguments are boxed as companyId, customerId, templateType, in the same order the begin
        /// handler unpacks them.
        /// </summary>
        public void FetchJobDefaultValuesAsync(int companyId, int customerId, Pelratia.AdvancedServices.Settings.JobDefaultValueTemplateType templateType, object userState) {
            if ((this.onBeginFetchJobDefaultValuesDelegate == null)) {
                this.onBeginFetchJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultValues);
            }
            if ((this.onEndFetchJobDefaultValuesDelegate == null)) {
                this.onEndFetchJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultValues);
            }
            if ((this.onFetchJobDefaultValuesCompletedDelegate == null)) {
                this.onFetchJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultValuesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobDefaultValuesDelegate, new object[] {
                        companyId,
                        customerId,
                        templateType}, this.onEndFetchJobDefaultValuesDelegate, this.onFetchJobDefaultValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The instance reference is passed straight through to the channel, which serializes it
        /// when the request is sent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginSaveJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobDefaultValues(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The service answers a save with a string, returned here or replaced by the rethrown
        /// failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveJobDefaultValues(global::System.IAsyncResult result) {
            return base.Channel.EndSaveJobDefaultValues(result);
        }
        
        /// <summary>
        /// Index 0 must be a boxed int and index 1 a JobDefaultValues or null. A null instance
        /// passes the cast, because casting null to a reference type succeeds.
        /// </summary>
        private global::System.IAsyncResult OnBeginSaveJobDefaultValues(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValues instance = ((Pelratia.AdvancedServices.Settings.JobDefaultValues)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobDefaultValues(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped for InvokeAsync in the same way as the fetch operations.
        /// </summary>
        private object[] OnEndSaveJobDefaultValues(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveJobDefaultValues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Subscribers receive the string reply through SaveJobDefaultValuesCompletedEventArgs,
        /// built from the same four completion fields as the other operations.
        /// </summary>
        private void OnSaveJobDefaultValuesCompleted(object state) {
            if ((this.SaveJobDefaultValuesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobDefaultValuesCompleted(this, new SaveJobDefaultValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void SaveJobDefaultValuesAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance) {
            this.SaveJobDefaultValuesAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// This caches its three delegates in fields dedicated to the single-instance save,
        /// separate from the collection save's fields, so the two operations never share handlers.
        /// </summary>
        public void SaveJobDefaultValuesAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, object userState) {
            if ((this.onBeginSaveJobDefaultValuesDelegate == null)) {
                this.onBeginSaveJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultValues);
            }
            if ((this.onEndSaveJobDefaultValuesDelegate == null)) {
                this.onEndSaveJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultValues);
            }
            if ((this.onSaveJobDefaultValuesCompletedDelegate == null)) {
                this.onSaveJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultValuesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobDefaultValuesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobDefaultValuesDelegate, this.onSaveJobDefaultValuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletion takes the same company and instance arguments as saving but targets the delete
        /// operation on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginDeleteJobDefaultValues(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobDefaultValues(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// This End returns nothing, so success is signalled only by the absence of an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteJobDefaultValues(global::System.IAsyncResult result) {
            base.Channel.EndDeleteJobDefaultValues(result);
        }
        
        /// <summary>
        /// The unpacking order matches SaveJobDefaultValues: companyId at 0 and the instance at 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginDeleteJobDefaultValues(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.JobDefaultValues instance = ((Pelratia.AdvancedServices.Settings.JobDefaultValues)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteJobDefaultValues(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Because the end call yields no value, no results array is built, and the null return is
        /// why the completed handler uses plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteJobDefaultValues(global::System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteJobDefaultValues(result);
            return null;
        }
        
        /// <summary>
        /// There are no Results to forward, so only Error, Cancelled and UserState reach
        /// DeleteJobDefaultValuesCompleted handlers.
        /// </summary>
        private void OnDeleteJobDefaultValuesCompleted(object state) {
            if ((this.DeleteJobDefaultValuesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobDefaultValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void DeleteJobDefaultValuesAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance) {
            this.DeleteJobDefaultValuesAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The array is companyId then instance, the same two indices OnBeginDeleteJobDefaultValues
        /// reads.
        /// </summary>
        public void DeleteJobDefaultValuesAsync(int companyId, Pelratia.AdvancedServices.Settings.JobDefaultValues instance, object userState) {
            if ((this.onBeginDeleteJobDefaultValuesDelegate == null)) {
                this.onBeginDeleteJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobDefaultValues);
            }
            if ((this.onEndDeleteJobDefaultValuesDelegate == null)) {
                this.onEndDeleteJobDefaultValuesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobDefaultValues);
            }
            if ((this.onDeleteJobDefaultValuesCompletedDelegate == null)) {
                this.onDeleteJobDefaultValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobDefaultValuesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteJobDefaultValuesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobDefaultValuesDelegate, this.onDeleteJobDefaultValuesCompletedDelegate, userState);
        }


        /// <summary>
        /// This forwards the request for one driver's current tacho analysis, keyed by company,
        /// user and a long driver id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchDriversCurrentTachoAnalysis(int companyId, int userId, long driverId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversCurrentTachoAnalysis(companyId, userId, driverId, callback, asyncState);
        }
        
        /// <summary>
        /// The analysis arrives as a string, or the request's failure is rethrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriversCurrentTachoAnalysis(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDriversCurrentTachoAnalysis(result);
        }
        
        /// <summary>
        /// Unboxing needs the exact boxed type: inValues[2] must hold a long.
        /// FetchDriversCurrentTachoAnalysisAsync declares driverId as long, so for example 42 is
        /// boxed as a long and (long)inValues[2] succeeds. An int placed at that index would throw
        /// InvalidCastException even though int converts to long implicitly.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDriversCurrentTachoAnalysis(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchDriversCurrentTachoAnalysis(companyId, userId, driverId, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the analysis string as the single element of Results.
        /// </summary>
        private object[] OnEndFetchDriversCurrentTachoAnalysis(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriversCurrentTachoAnalysis(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This copies the completion state into FetchDriversCurrentTachoAnalysisCompletedEventArgs
        /// when a handler is attached.
        /// </summary>
        private void OnFetchDriversCurrentTachoAnalysisCompleted(object state) {
            if ((this.FetchDriversCurrentTachoAnalysisCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversCurrentTachoAnalysisCompleted(this, new FetchDriversCurrentTachoAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void FetchDriversCurrentTachoAnalysisAsync(int companyId, int userId, long driverId) {
            this.FetchDriversCurrentTachoAnalysisAsync(companyId, userId, driverId, null);
        }
        
        /// <summary>
        /// The array order is companyId, userId, driverId. Since the first two are both int,
        /// swapping them would compile and run but identify the wrong user.
        /// </summary>
        public void FetchDriversCurrentTachoAnalysisAsync(int companyId, int userId, long driverId, object userState) {
            if ((this.onBeginFetchDriversCurrentTachoAnalysisDelegate == null)) {
                this.onBeginFetchDriversCurrentTachoAnalysisDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriversCurrentTachoAnalysis);
            }
            if ((this.onEndFetchDriversCurrentTachoAnalysisDelegate == null)) {
                this.onEndFetchDriversCurrentTachoAnalysisDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriversCurrentTachoAnalysis);
            }
            if ((this.onFetchDriversCurrentTachoAnalysisCompletedDelegate == null)) {
                this.onFetchDriversCurrentTachoAnalysisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversCurrentTachoAnalysisCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriversCurrentTachoAnalysisDelegate, new object[] {
                        companyId,
                        userId,
                        driverId}, this.onEndFetchDriversCurrentTachoAnalysisDelegate, this.onFetchDriversCurrentTachoAnalysisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards a period-totals request with a period type and a count of periods, both
        /// sent unchanged to the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchDriversTachoPeriodTotals(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriversTachoPeriodTotals(companyId, userId, driverId, type, numOfPeriods, callback, asyncState);
        }
        
        /// <summary>
        /// The totals arrive as a string, or the request's error is rethrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriversTachoPeriodTotals(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDriversTachoPeriodTotals(result);
        }
        
        /// <summary>
        /// This reads five positions: 0 companyId, 1 userId, 2 driverId as long, 3 the
        /// TachoPeriodType enum and 4 numOfPeriods. Unboxing to an enum also accepts a boxed value
        /// of its underlying integral type, but the array built below always boxes the enum itself.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDriversTachoPeriodTotals(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Tracking.TachoPeriodType type = ((Pelratia.AdvancedServices.Tracking.TachoPeriodType)(inValues[3]));
            int numOfPeriods = ((int)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchDriversTachoPeriodTotals(companyId, userId, driverId, type, numOfPeriods, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the totals string for Results.
        /// </summary>
        private object[] OnEndFetchDriversTachoPeriodTotals(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriversTachoPeriodTotals(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchDriversTachoPeriodTotalsCompleted only when it has subscribers,
        /// carrying Results and any captured Error.
        /// </summary>
        private void OnFetchDriversTachoPeriodTotalsCompleted(object state) {
            if ((this.FetchDriversTachoPeriodTotalsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriversTachoPeriodTotalsCompleted(this, new FetchDriversTachoPeriodTotalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void FetchDriversTachoPeriodTotalsAsync(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods) {
            this.FetchDriversTachoPeriodTotalsAsync(companyId, userId, driverId, type, numOfPeriods, null);
        }
        
        /// <summary>
        /// numOfPeriods is boxed last, at index 4. Any new parameter must be appended in both this
        /// array and OnBeginFetchDriversTachoPeriodTotals at matching positions.
        /// </summary>
        public void FetchDriversTachoPeriodTotalsAsync(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, int numOfPeriods, object userState) {
            if ((this.onBeginFetchDriversTachoPeriodTotalsDelegate == null)) {
                this.onBeginFetchDriversTachoPeriodTotalsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriversTachoPeriodTotals);
            }
            if ((this.onEndFetchDriversTachoPeriodTotalsDelegate == null)) {
                this.onEndFetchDriversTachoPeriodTotalsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriversTachoPeriodTotals);
            }
            if ((this.onFetchDriversTachoPeriodTotalsCompletedDelegate == null)) {
                this.onFetchDriversTachoPeriodTotalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriversTachoPeriodTotalsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriversTachoPeriodTotalsDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        type,
                        numOfPeriods}, this.onEndFetchDriversTachoPeriodTotalsDelegate, this.onFetchDriversTachoPeriodTotalsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards a date-bounded period-totals request. fromDate, toDate and includeRests go
        /// to the service as given, with no check here that fromDate precedes toDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchDriverTachoPeriodTotalsInDateRange(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverTachoPeriodTotalsInDateRange(companyId, userId, driverId, type, fromDate, toDate, includeRests, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string, or the failure of the call is rethrown.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriverTachoPeriodTotalsInDateRange(global::System.IAsyncResult result) {
            return base.Channel.EndFetchDriverTachoPeriodTotalsInDateRange(result);
        }
        
        /// <summary>
        /// This reads seven positions, ending with fromDate at 4, toDate at 5 and includeRests at
        /// 6. Swapping the two dates in the array raises no error, because both are boxed DateTime
        /// values, so the range would simply be sent reversed.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchDriverTachoPeriodTotalsInDateRange(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Tracking.TachoPeriodType type = ((Pelratia.AdvancedServices.Tracking.TachoPeriodType)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            bool includeRests = ((bool)(inValues[6]));
            return ((ISecureDataService)(this)).BeginFetchDriverTachoPeriodTotalsInDateRange(companyId, userId, driverId, type, fromDate, toDate, includeRests, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the single string result for Results.
        /// </summary>
        private object[] OnEndFetchDriverTachoPeriodTotalsInDateRange(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverTachoPeriodTotalsInDateRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This builds FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs from the
        /// completion state when a handler is attached.
        /// </summary>
        private void OnFetchDriverTachoPeriodTotalsInDateRangeCompleted(object state) {
            if ((this.FetchDriverTachoPeriodTotalsInDateRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverTachoPeriodTotalsInDateRangeCompleted(this, new FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void FetchDriverTachoPeriodTotalsInDateRangeAsync(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests) {
            this.FetchDriverTachoPeriodTotalsInDateRangeAsync(companyId, userId, driverId, type, fromDate, toDate, includeRests, null);
        }
        
        /// <summary>
        /// The seven arguments are boxed in declaration order, and DateTime and bool are value
        /// types, so each is copied into its own box at this call.
        /// </summary>
        public void FetchDriverTachoPeriodTotalsInDateRangeAsync(int companyId, int userId, long driverId, Pelratia.AdvancedServices.Tracking.TachoPeriodType type, System.DateTime fromDate, System.DateTime toDate, bool includeRests, object userState) {
            if ((this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate == null)) {
                this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDriverTachoPeriodTotalsInDateRange);
            }
            if ((this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate == null)) {
                this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDriverTachoPeriodTotalsInDateRange);
            }
            if ((this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate == null)) {
                this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverTachoPeriodTotalsInDateRangeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverTachoPeriodTotalsInDateRangeDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        type,
                        fromDate,
                        toDate,
                        includeRests}, this.onEndFetchDriverTachoPeriodTotalsInDateRangeDelegate, this.onFetchDriverTachoPeriodTotalsInDateRangeCompletedDelegate, userState);
        }

        /// <summary>
        /// This forwards a request for the tacho events of one driver whose ids lie between startId
        /// and endId. The bounds are passed unchanged, and their inclusiveness is decided by the
        /// service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult ISecureDataService.BeginFetchTachoEventsBetweenIds(int companyId, int userId, long driverId, long startId, long endId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTachoEventsBetweenIds(companyId, userId, driverId, startId, endId, callback, asyncState);
        }
        
        /// <summary>
        /// The events arrive as one string, or the request's failure is rethrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTachoEventsBetweenIds(global::System.IAsyncResult result) {
            return base.Channel.EndFetchTachoEventsBetweenIds(result);
        }
        
        /// <summary>
        /// Indices 2, 3 and 4 must all hold boxed longs. startId and endId share that type, so
        /// exchanging them in the array passes every cast and sends an inverted range rather than
        /// failing.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchTachoEventsBetweenIds(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long driverId = ((long)(inValues[2]));
            long startId = ((long)(inValues[3]));
            long endId = ((long)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchTachoEventsBetweenIds(companyId, userId, driverId, startId, endId, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the event string for Results.
        /// </summary>
        private object[] OnEndFetchTachoEventsBetweenIds(global::System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTachoEventsBetweenIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchTachoEventsBetweenIdsCompleted only when it has subscribers. Without
        /// one, the result is lost.
        /// </summary>
        private void OnFetchTachoEventsBetweenIdsCompleted(object state) {
            if ((this.FetchTachoEventsBetweenIdsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTachoEventsBetweenIdsCompleted(this, new FetchTachoEventsBetweenIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void FetchTachoEventsBetweenIdsAsync(int companyId, int userId, long driverId, long startId, long endId) {
            this.FetchTachoEventsBetweenIdsAsync(companyId, userId, driverId, startId, endId, null);
        }
        
        /// <summary>
        /// The delegate fields are created on the first call and reused afterwards, like every
        /// other operation here.
        /// </summary>
        public void FetchTachoEventsBetweenIdsAsync(int companyId, int userId, long driverId, long startId, long endId, object userState) {
            if ((this.onBeginFetchTachoEventsBetweenIdsDelegate == null)) {
                this.onBeginFetchTachoEventsBetweenIdsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTachoEventsBetweenIds);
            }
            if ((this.onEndFetchTachoEventsBetweenIdsDelegate == null)) {
                this.onEndFetchTachoEventsBetweenIdsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTachoEventsBetweenIds);
            }
            if ((this.onFetchTachoEventsBetweenIdsCompletedDelegate == null)) {
                this.onFetchTachoEventsBetweenIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTachoEventsBetweenIdsCompleted);
            }
            // The arguments are boxed as companyId, userId, driverId, startId, endId, the order
            // OnBeginFetchTachoEventsBetweenIds expects.
            base.InvokeAsync(this.onBeginFetchTachoEventsBetweenIdsDelegate, new object[] {
                        companyId,
                        userId,
                        driverId,
                        startId,
                        endId}, this.onEndFetchTachoEventsBetweenIdsDelegate, this.onFetchTachoEventsBetweenIdsCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
