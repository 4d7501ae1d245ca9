/*
 * Exposes remote data operations on a WCF client as event-based asynchronous calls. A public
 * ...Async method packs its arguments into an object array and passes it to ClientBase.InvokeAsync
 * together with three delegates that are cached per operation. InvokeAsync calls the private
 * OnBegin... delegate, which unpacks the array by position and calls the explicit Begin...
 * interface member, and that member forwards to the channel. When the reply arrives, OnEnd...
 * calls the matching End... member and wraps its return value in a one-element array. ClientBase
 * then posts OnCompleted... through the synchronization context captured at the start of the call,
 * and that callback raises the operation's Completed event.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {


        /// <summary>
        /// Starts the delete with companyId and deploymentTemplate as the two positional inputs and
        /// returns without waiting for the outcome. The array becomes the inValues of the begin
        /// delegate, so the element order here is the order that delegate must read.
        /// </summary>
        public void DeleteQueclinkDeploymentTemplateAsync(int companyId, global::Pelratia.AdvancedServices.Vehicles.QueclinkDeploymentTemplate deploymentTemplate, object userState) {
            // Each of the three delegates is built only the first time this method runs and is
            // then kept in its field. Later calls reuse the same instances instead of allocating
            // new ones.
            if ((this.onBeginDeleteQueclinkDeploymentTemplateDelegate == null)) {
                this.onBeginDeleteQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteQueclinkDeploymentTemplate);
            }
            if ((this.onEndDeleteQueclinkDeploymentTemplateDelegate == null)) {
                this.onEndDeleteQueclinkDeploymentTemplateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteQueclinkDeploymentTemplate);
            }
            if ((this.onDeleteQueclinkDeploymentTemplateCompletedDelegate == null)) {
                this.onDeleteQueclinkDeploymentTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteQueclinkDeploymentTemplateCompleted);
            }
            // InvokeAsync returns without blocking. The end delegate and the completed callback
            // run after the service call finishes, and userState is carried unchanged to the
            // completed callback.
            base.InvokeAsync(this.onBeginDeleteQueclinkDeploymentTemplateDelegate, new object[] {
                        companyId,
                        deploymentTemplate}, this.onEndDeleteQueclinkDeploymentTemplateDelegate, this.onDeleteQueclinkDeploymentTemplateCompletedDelegate, userState);
        }


        /// <summary>
        /// Explicit interface implementation that the EditorBrowsable Advanced setting hides from
        /// ordinary IntelliSense listings. It forwards straight to the channel proxy, so the
        /// request starts here, and the caller's callback and asyncState are passed on untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginValidateServerReportingAvailablity(int companyId, int reportingHour, global::System.AsyncCallback callback, object asyncState) {
            // Begin/End pair of the asynchronous programming model: the IAsyncResult returned here
            // is the value later handed to EndValidateServerReportingAvailablity to collect the
            // reply.
            return base.Channel.BeginValidateServerReportingAvailablity(companyId, reportingHour, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndValidateServerReportingAvailablity(global::System.IAsyncResult result) {
            // Under the Begin/End pattern this End call waits if the reply has not arrived yet. It
            // rethrows any fault or communication error raised by the call.
            return base.Channel.EndValidateServerReportingAvailablity(result);
        }
        
        /// <summary>
        /// Runs as the BeginOperationDelegate inside InvokeAsync and turns the positional array
        /// built by ValidateServerReportingAvailablityAsync back into typed arguments. The casts
        /// are unboxing conversions, which succeed only for the exact boxed type. Indexes 0 and 1
        /// must therefore hold boxed int values, which the int-typed public parameters guarantee.
        /// </summary>
        private global::System.IAsyncResult OnBeginValidateServerReportingAvailablity(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int reportingHour = ((int)(inValues[1]));
            // The cast to the interface is needed because Begin... is implemented explicitly and
            // cannot be reached through a class-typed reference. The call lands in the forwarding
            // member above.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginValidateServerReportingAvailablity(companyId, reportingHour, callback, asyncState);
        }
        
        /// <summary>
        /// Runs as the EndOperationDelegate once the request completes and boxes the bool reply as
        /// the single element of the results array. If the End call throws, ClientBase catches the
        /// exception and reports it as the Error of the completion arguments, with no results.
        /// </summary>
        private object[] OnEndValidateServerReportingAvailablity(global::System.IAsyncResult result) {
            bool retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndValidateServerReportingAvailablity(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by ClientBase through the AsyncOperation created in InvokeAsync, so it runs on
        /// the synchronization context that was current when the call started. The state argument
        /// is the InvokeAsyncCompletedEventArgs built by ClientBase, and its four fields are copied
        /// into the typed event arguments.
        /// </summary>
        private void OnValidateServerReportingAvailablityCompleted(object state) {
            // Handlers must be attached before this callback runs. With none attached, both the
            // result and any error are dropped without notice.
            if ((this.ValidateServerReportingAvailablityCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateServerReportingAvailablityCompleted(this, new ValidateServerReportingAvailablityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With null state, completions of this
        /// operation carry no marker, so a handler cannot tell overlapping calls apart.
        /// </summary>
        public void ValidateServerReportingAvailablityAsync(int companyId, int reportingHour) {
            this.ValidateServerReportingAvailablityAsync(companyId, reportingHour, null);
        }
        
        /// <summary>
        /// The two ints go into the array in parameter order. For companyId 7 and reportingHour 14
        /// the array is {7, 14}, and OnBeginValidateServerReportingAvailablity reads index 0 as
        /// companyId and index 1 as reportingHour.
        /// </summary>
        public void ValidateServerReportingAvailablityAsync(int companyId, int reportingHour, object userState) {
            if ((this.onBeginValidateServerReportingAvailablityDelegate == null)) {
                this.onBeginValidateServerReportingAvailablityDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginValidateServerReportingAvailablity);
            }
            if ((this.onEndValidateServerReportingAvailablityDelegate == null)) {
                this.onEndValidateServerReportingAvailablityDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndValidateServerReportingAvailablity);
            }
            if ((this.onValidateServerReportingAvailablityCompletedDelegate == null)) {
                this.onValidateServerReportingAvailablityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateServerReportingAvailablityCompleted);
            }
            // ClientBase calls the begin delegate before InvokeAsync returns, so the array is read
            // during this call. An exception thrown while starting the request is not raised here;
            // ClientBase reports it through the completed callback as Error.
            base.InvokeAsync(this.onBeginValidateServerReportingAvailablityDelegate, new object[] {
                        companyId,
                        reportingHour}, this.onEndValidateServerReportingAvailablityDelegate, this.onValidateServerReportingAvailablityCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the four request values, plus callback and asyncState, to the channel in the
        /// contract's order. The string reply is obtained only later, through EndManifestsForDay.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginManifestsForDay(int companyId, System.DateTime day, long unitId, global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginManifestsForDay(companyId, day, unitId, dateRangeMethod, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndManifestsForDay(global::System.IAsyncResult result) {
            return base.Channel.EndManifestsForDay(result);
        }
        
        /// <summary>
        /// Unpacks the four values placed by ManifestsForDayAsync: index 0 is the company, 1 the
        /// day, 2 the unit and 3 the date-order value.
        /// </summary>
        private global::System.IAsyncResult OnBeginManifestsForDay(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime day = ((System.DateTime)(inValues[1]));
            // Index 2 must hold a boxed long. ManifestsForDayAsync takes unitId as long, so a
            // value such as 42 is boxed as long and unboxes here. If an int were boxed at this
            // position, this cast would throw InvalidCastException.
            long unitId = ((long)(inValues[2]));
            // The public method boxes the enum value as ManifestDateOrder, and it is unboxed back
            // to that same enum type here.
            global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod = ((global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginManifestsForDay(companyId, day, unitId, dateRangeMethod, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array, which ClientBase passes on as the Results
        /// of the completion arguments. A null reply becomes a null element, not an empty array.
        /// </summary>
        private object[] OnEndManifestsForDay(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndManifestsForDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ManifestsForDayCompleted on the context captured at call start. It copies
        /// Results, Error, Cancelled and UserState into ManifestsForDayCompletedEventArgs, and does
        /// nothing when no handler is attached.
        /// </summary>
        private void OnManifestsForDayCompleted(object state) {
            if ((this.ManifestsForDayCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ManifestsForDayCompleted(this, new ManifestsForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. It delegates to the five-argument form with userState null.
        /// </summary>
        public void ManifestsForDayAsync(int companyId, System.DateTime day, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod) {
            this.ManifestsForDayAsync(companyId, day, unitId, dateRangeMethod, null);
        }
        
        /// <summary>
        /// Example: ManifestsForDayAsync(3, day, 42, order, tag) builds {3, day, 42L, order}. These
        /// positions match the reads in OnBeginManifestsForDay, so adding or reordering a parameter
        /// means editing both places together.
        /// </summary>
        public void ManifestsForDayAsync(int companyId, System.DateTime day, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, object userState) {
            if ((this.onBeginManifestsForDayDelegate == null)) {
                this.onBeginManifestsForDayDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginManifestsForDay);
            }
            if ((this.onEndManifestsForDayDelegate == null)) {
                this.onEndManifestsForDayDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndManifestsForDay);
            }
            if ((this.onManifestsForDayCompletedDelegate == null)) {
                this.onManifestsForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManifestsForDayCompleted);
            }
            // userState also goes to InvokeAsync and comes back as UserState in
            // ManifestsForDayCompletedEventArgs. This lets a handler match a completion to the
            // call that started it.
            base.InvokeAsync(this.onBeginManifestsForDayDelegate, new object[] {
                        companyId,
                        day,
                        unitId,
                        dateRangeMethod}, this.onEndManifestsForDayDelegate, this.onManifestsForDayCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId, loadDate and custRef to the channel unchanged. Nothing here checks
        /// custRef, so a null reference reaches the channel as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginManifestsForLoad(companyId, loadDate, custRef, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndManifestsForLoad(global::System.IAsyncResult result) {
            return base.Channel.EndManifestsForLoad(result);
        }
        
        /// <summary>
        /// Unpacks the three values placed by ManifestsForLoadAsync: index 0 is the company, 1 the
        /// load date and 2 the customer reference.
        /// </summary>
        private global::System.IAsyncResult OnBeginManifestsForLoad(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime loadDate = ((System.DateTime)(inValues[1]));
            // A cast to string, unlike the value-type unboxing of the first two elements, accepts
            // a null element. A null custRef therefore passes through to the channel.
            string custRef = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginManifestsForLoad(companyId, loadDate, custRef, callback, asyncState);
        }
        
        private object[] OnEndManifestsForLoad(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndManifestsForLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ManifestsForLoadCompleted with the posted completion data. Without a subscriber,
        /// the reply and any error are discarded.
        /// </summary>
        private void OnManifestsForLoadCompleted(object state) {
            if ((this.ManifestsForLoadCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ManifestsForLoadCompleted(this, new ManifestsForLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the load lookup with a null userState.
        /// </summary>
        public void ManifestsForLoadAsync(int companyId, System.DateTime loadDate, string custRef) {
            this.ManifestsForLoadAsync(companyId, loadDate, custRef, null);
        }
        
        /// <summary>
        /// Builds {companyId, loadDate, custRef} in this order, and OnBeginManifestsForLoad depends
        /// on that layout. For company 2 and reference "A1" the array is {2, loadDate, "A1"}.
        /// </summary>
        public void ManifestsForLoadAsync(int companyId, System.DateTime loadDate, string custRef, object userState) {
            if ((this.onBeginManifestsForLoadDelegate == null)) {
                this.onBeginManifestsForLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginManifestsForLoad);
            }
            if ((this.onEndManifestsForLoadDelegate == null)) {
                this.onEndManifestsForLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndManifestsForLoad);
            }
            if ((this.onManifestsForLoadCompletedDelegate == null)) {
                this.onManifestsForLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManifestsForLoadCompleted);
            }
            base.InvokeAsync(this.onBeginManifestsForLoadDelegate, new object[] {
                        companyId,
                        loadDate,
                        custRef}, this.onEndManifestsForLoadDelegate, this.onManifestsForLoadCompletedDelegate, userState);
        }

        /// <summary>
        /// In this operation loadId comes before loadDate, whereas in ManifestsForLoad the date is
        /// second. The channel call keeps the order of this contract method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsByLoadId(companyId, loadId, loadDate, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchManifestsByLoadId(global::System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsByLoadId(result);
        }
        
        /// <summary>
        /// Reads loadId from index 1 and loadDate from index 2, matching the array that
        /// FetchManifestsByLoadIdAsync builds. If these reads were swapped, unboxing index 1 as
        /// DateTime would throw, because a string sits there.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchManifestsByLoadId(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchManifestsByLoadId(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply into the single-element results array that
        /// FetchManifestsByLoadIdCompletedEventArgs is built from.
        /// </summary>
        private object[] OnEndFetchManifestsByLoadId(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchManifestsByLoadId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchManifestsByLoadIdCompleted(object state) {
            if ((this.FetchManifestsByLoadIdCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsByLoadIdCompleted(this, new FetchManifestsByLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchManifestsByLoadIdAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchManifestsByLoadIdAsync(companyId, loadId, loadDate, null);
        }
        
        /// <summary>
        /// The array order {companyId, loadId, loadDate} must stay aligned with the three casts in
        /// OnBeginFetchManifestsByLoadId.
        /// </summary>
        public void FetchManifestsByLoadIdAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchManifestsByLoadIdDelegate == null)) {
                this.onBeginFetchManifestsByLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsByLoadId);
            }
            if ((this.onEndFetchManifestsByLoadIdDelegate == null)) {
                this.onEndFetchManifestsByLoadIdDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsByLoadId);
            }
            if ((this.onFetchManifestsByLoadIdCompletedDelegate == null)) {
                this.onFetchManifestsByLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsByLoadIdCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManifestsByLoadIdDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchManifestsByLoadIdDelegate, this.onFetchManifestsByLoadIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Hands the ManifestSearchParameter object to the channel as given. Any filtering it
        /// describes is applied by the remote operation, not in this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchManifestsBySearchCriteria(int companyId, global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsBySearchCriteria(companyId, parameters, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchManifestsBySearchCriteria(global::System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsBySearchCriteria(result);
        }
        
        private global::System.IAsyncResult OnBeginFetchManifestsBySearchCriteria(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Casting to the reference type ManifestSearchParameter accepts a null element. A
            // non-null object of another type would throw InvalidCastException.
            global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters = ((global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchManifestsBySearchCriteria(companyId, parameters, callback, asyncState);
        }
        
        private object[] OnEndFetchManifestsBySearchCriteria(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchManifestsBySearchCriteria(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchManifestsBySearchCriteriaCompleted(object state) {
            if ((this.FetchManifestsBySearchCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the posted completion fields into
                // FetchManifestsBySearchCriteriaCompletedEventArgs before raising the event on the
                // captured context.
                this.FetchManifestsBySearchCriteriaCompleted(this, new FetchManifestsBySearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload of the search call.
        /// </summary>
        public void FetchManifestsBySearchCriteriaAsync(int companyId, global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters) {
            this.FetchManifestsBySearchCriteriaAsync(companyId, parameters, null);
        }
        
        public void FetchManifestsBySearchCriteriaAsync(int companyId, global::Pelratia.AdvancedServices.Jobs.ManifestSearchParameter parameters, object userState) {
            if ((this.onBeginFetchManifestsBySearchCriteriaDelegate == null)) {
                this.onBeginFetchManifestsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsBySearchCriteria);
            }
            if ((this.onEndFetchManifestsBySearchCriteriaDelegate == null)) {
                this.onEndFetchManifestsBySearchCriteriaDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchManifestsBySearchCriteria);
            }
            if ((this.onFetchManifestsBySearchCriteriaCompletedDelegate == null)) {
                this.onFetchManifestsBySearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsBySearchCriteriaCompleted);
            }
            // The parameters object is placed in the array by reference, and the begin delegate
            // reads it before InvokeAsync returns. The same instance the caller supplied therefore
            // reaches the channel.
            base.InvokeAsync(this.onBeginFetchManifestsBySearchCriteriaDelegate, new object[] {
                        companyId,
                        parameters}, this.onEndFetchManifestsBySearchCriteriaDelegate, this.onFetchManifestsBySearchCriteriaCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only the company identifier. The one-element argument array flows through
        /// OnBeginCurrentUnitLocations to this forwarding call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginCurrentUnitLocations(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentUnitLocations(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndCurrentUnitLocations(global::System.IAsyncResult result) {
            return base.Channel.EndCurrentUnitLocations(result);
        }
        
        /// <summary>
        /// Index 0 is the only input. It must be a boxed int, which the int parameter of
        /// CurrentUnitLocationsAsync guarantees.
        /// </summary>
        private global::System.IAsyncResult OnBeginCurrentUnitLocations(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginCurrentUnitLocations(companyId, callback, asyncState);
        }
        
        private object[] OnEndCurrentUnitLocations(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndCurrentUnitLocations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCurrentUnitLocationsCompleted(object state) {
            if ((this.CurrentUnitLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CurrentUnitLocationsCompleted(this, new CurrentUnitLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CurrentUnitLocationsAsync(int companyId) {
            this.CurrentUnitLocationsAsync(companyId, null);
        }
        
        public void CurrentUnitLocationsAsync(int companyId, object userState) {
            if ((this.onBeginCurrentUnitLocationsDelegate == null)) {
                this.onBeginCurrentUnitLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCurrentUnitLocations);
            }
            if ((this.onEndCurrentUnitLocationsDelegate == null)) {
                this.onEndCurrentUnitLocationsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCurrentUnitLocations);
            }
            if ((this.onCurrentUnitLocationsCompletedDelegate == null)) {
                this.onCurrentUnitLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentUnitLocationsCompleted);
            }
            // The begin delegate receives only the one-element array {companyId}; for company 12
            // that is {12}.
            base.InvokeAsync(this.onBeginCurrentUnitLocationsDelegate, new object[] {
                        companyId}, this.onEndCurrentUnitLocationsDelegate, this.onCurrentUnitLocationsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the request for alarm-related locations of a company to the channel. Its shape
        /// matches CurrentUnitLocations and differs only in the remote operation called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginCurrentLocationsForAllUnitsWithAlarms(int companyId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentLocationsForAllUnitsWithAlarms(companyId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndCurrentLocationsForAllUnitsWithAlarms(global::System.IAsyncResult result) {
            return base.Channel.EndCurrentLocationsForAllUnitsWithAlarms(result);
        }
        
        /// <summary>
        /// Reads the single company identifier from index 0, as the array built by
        /// CurrentLocationsForAllUnitsWithAlarmsAsync holds nothing else.
        /// </summary>
        private global::System.IAsyncResult OnBeginCurrentLocationsForAllUnitsWithAlarms(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginCurrentLocationsForAllUnitsWithAlarms(companyId, callback, asyncState);
        }
        
        private object[] OnEndCurrentLocationsForAllUnitsWithAlarms(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndCurrentLocationsForAllUnitsWithAlarms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CurrentLocationsForAllUnitsWithAlarmsCompleted on the context captured at call
        /// start. Without a subscriber, the string reply is discarded.
        /// </summary>
        private void OnCurrentLocationsForAllUnitsWithAlarmsCompleted(object state) {
            if ((this.CurrentLocationsForAllUnitsWithAlarmsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CurrentLocationsForAllUnitsWithAlarmsCompleted(this, new CurrentLocationsForAllUnitsWithAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards with a null userState.
        /// </summary>
        public void CurrentLocationsForAllUnitsWithAlarmsAsync(int companyId) {
            this.CurrentLocationsForAllUnitsWithAlarmsAsync(companyId, null);
        }
        
        public void CurrentLocationsForAllUnitsWithAlarmsAsync(int companyId, object userState) {
            if ((this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate == null)) {
                this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCurrentLocationsForAllUnitsWithAlarms);
            }
            if ((this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate == null)) {
                this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCurrentLocationsForAllUnitsWithAlarms);
            }
            if ((this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate == null)) {
                this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentLocationsForAllUnitsWithAlarmsCompleted);
            }
            base.InvokeAsync(this.onBeginCurrentLocationsForAllUnitsWithAlarmsDelegate, new object[] {
                        companyId}, this.onEndCurrentLocationsForAllUnitsWithAlarmsDelegate, this.onCurrentLocationsForAllUnitsWithAlarmsCompletedDelegate, userState);
        }

        /// <summary>
        /// The unit list is typed ObservableCollection&lt;long&gt;, as declared by the interface,
        /// and is passed to the channel as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginCurrentLocationsSpecificUnits(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCurrentLocationsSpecificUnits(companyId, unitIds, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndCurrentLocationsSpecificUnits(global::System.IAsyncResult result) {
            return base.Channel.EndCurrentLocationsSpecificUnits(result);
        }
        
        private global::System.IAsyncResult OnBeginCurrentLocationsSpecificUnits(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The collection travels by reference inside the argument array, so the instance the
            // caller passed is what reaches the channel. A null list also passes this cast.
            global::System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((global::System.Collections.ObjectModel.ObservableCollection<long>)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginCurrentLocationsSpecificUnits(companyId, unitIds, callback, asyncState);
        }
        
        private object[] OnEndCurrentLocationsSpecificUnits(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndCurrentLocationsSpecificUnits(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCurrentLocationsSpecificUnitsCompleted(object state) {
            if ((this.CurrentLocationsSpecificUnitsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CurrentLocationsSpecificUnitsCompleted(this, new CurrentLocationsSpecificUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void CurrentLocationsSpecificUnitsAsync(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds) {
            this.CurrentLocationsSpecificUnitsAsync(companyId, unitIds, null);
        }
        
        /// <summary>
        /// For unitIds holding 101 and 102, the array is {companyId, [101, 102]}. It has two
        /// elements, with the whole collection as the single element at index 1.
        /// </summary>
        public void CurrentLocationsSpecificUnitsAsync(int companyId, global::System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState) {
            if ((this.onBeginCurrentLocationsSpecificUnitsDelegate == null)) {
                this.onBeginCurrentLocationsSpecificUnitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCurrentLocationsSpecificUnits);
            }
            if ((this.onEndCurrentLocationsSpecificUnitsDelegate == null)) {
                this.onEndCurrentLocationsSpecificUnitsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCurrentLocationsSpecificUnits);
            }
            if ((this.onCurrentLocationsSpecificUnitsCompletedDelegate == null)) {
                this.onCurrentLocationsSpecificUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCurrentLocationsSpecificUnitsCompleted);
            }
            base.InvokeAsync(this.onBeginCurrentLocationsSpecificUnitsDelegate, new object[] {
                        companyId,
                        unitIds}, this.onEndCurrentLocationsSpecificUnitsDelegate, this.onCurrentLocationsSpecificUnitsCompletedDelegate, userState);
        }

        /// <summary>
        /// userId sits between companyId and unitId. The int and long types must stay in these
        /// positions, because OnBeginFetchUnitLocation unboxes each one by its exact type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchUnitLocation(int companyId, int userId, long unitId, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUnitLocation(companyId, userId, unitId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchUnitLocation(global::System.IAsyncResult result) {
            return base.Channel.EndFetchUnitLocation(result);
        }
        
        /// <summary>
        /// Index 1 is read as int (userId) and index 2 as long (unitId). The typed parameters of
        /// FetchUnitLocationAsync box them as exactly those types.
        /// </summary>
        private global::System.IAsyncResult OnBeginFetchUnitLocation(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchUnitLocation(companyId, userId, unitId, callback, asyncState);
        }
        
        private object[] OnEndFetchUnitLocation(global::System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchUnitLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchUnitLocationCompleted with the string result, error, cancellation flag and
        /// user state taken from the posted completion data.
        /// </summary>
        private void OnFetchUnitLocationCompleted(object state) {
            if ((this.FetchUnitLocationCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitLocationCompleted(this, new FetchUnitLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that forwards with a null userState.
        /// </summary>
        public void FetchUnitLocationAsync(int companyId, int userId, long unitId) {
            this.FetchUnitLocationAsync(companyId, userId, unitId, null);
        }
        
        public void FetchUnitLocationAsync(int companyId, int userId, long unitId, object userState) {
            if ((this.onBeginFetchUnitLocationDelegate == null)) {
                this.onBeginFetchUnitLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchUnitLocation);
            }
            if ((this.onEndFetchUnitLocationDelegate == null)) {
                this.onEndFetchUnitLocationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchUnitLocation);
            }
            if ((this.onFetchUnitLocationCompletedDelegate == null)) {
                this.onFetchUnitLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitLocationCompleted);
            }
            // Builds {companyId, userId, unitId}. For 4, 9 and 300 the array is {4, 9, 300L},
            // which matches the three casts in OnBeginFetchUnitLocation.
            base.InvokeAsync(this.onBeginFetchUnitLocationDelegate, new object[] {
                        companyId,
                        userId,
                        unitId}, this.onEndFetchUnitLocationDelegate, this.onFetchUnitLocationCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards all five request values, plus callback and asyncState, to the channel in the
        /// contract's order. Under the Begin/End pattern, the reply is obtained by passing the
        /// returned IAsyncResult to the matching End operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehicleTrackingMetrics(int companyId, int userId, long unitId, System.DateTime processingDate, global::Pelratia.AdvancedServices.Jobs.ManifestDateOrder order, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleTrackingMetrics(companyId, userId, unitId, processingDate, order, callback, asyncState);
        }
    }
}
