/*
 * Gives callers two ways to reach the remote data service. The explicit Begin/End methods forward
 * straight to the channel. Each public ...Async method starts the same Begin/End pair through
 * ClientBase.InvokeAsync and reports the outcome through a matching ...Completed event. For one
 * operation, data moves like this: the ...Async method packs its arguments into an object array,
 * an OnBegin helper unpacks them by position and calls Begin, and an OnEnd helper calls End and
 * wraps the reply in an object array. An On...Completed handler then turns the framework's
 * completion arguments into typed event arguments and raises the event. Each operation's three
 * helper delegates are kept in fields, created on first use and reused, while CookieContainer
 * reaches the inner channel's HTTP cookie manager when the binding supplies one.
 */
namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Gives access to the cookie store of this client's inner channel, so the caller can read
        /// or preset the cookies that travel with calls made through it.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // GetProperty asks the channel stack for the cookie manager and yields null when
                // the binding has no element that provides one.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    // Null here means cookies are not managed by this channel at all; it does not
                    // mean the container is empty.
                    return null;
                }
            }
            set {
                // The manager is looked up again on every get and set rather than cached, so both
                // reflect the channel's current properties.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // Requests made through this channel after the assignment use the assigned
                    // container.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Unlike the getter, the setter cannot fall back to a harmless value, because
                    // the assignment would be lost without notice; throwing tells the caller the
                    // binding must be configured with the cookie element first.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <summary>
        /// The ...Completed events are raised by On...Completed handlers such as
        /// OnFetchExpenseDescriptionCollectionCompleted, with this client as sender. Each event is
        /// raised only if someone is subscribed when the completion callback runs.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseDescriptionCollectionCompletedEventArgs> FetchExpenseDescriptionCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseDescriptionCompletedEventArgs> FetchExpenseDescriptionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveExpenseDescriptionCompletedEventArgs> SaveExpenseDescriptionCompleted;

        /// <summary>
        /// Operations whose End returns void report through plain AsyncCompletedEventArgs, which
        /// carry only Error, Cancelled and UserState and no result.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteExpenseDescriptionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveDescriptionCollectionCompletedEventArgs> FetchLeaveDescriptionCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveDescriptionCompletedEventArgs> FetchLeaveDescriptionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveLeaveDescriptionCompletedEventArgs> SaveLeaveDescriptionCompleted;

        /// <summary>
        /// Same shape as the expense delete event: there is no payload, so a handler learns of
        /// success only by finding Error null.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLeaveDescriptionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffCollectionCompletedEventArgs> FetchStaffCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffCompletedEventArgs> FetchStaffCompleted;

        /// <summary>
        /// Each operation that returns a reply gets its own typed event-argument class, built from
        /// the Results array of the completion.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.ValidateStaffCodeUniqueCompletedEventArgs> ValidateStaffCodeUniqueCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.ValidateStaffEmailUniqueCompletedEventArgs> ValidateStaffEmailUniqueCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveStaffCompletedEventArgs> SaveStaffCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStaffCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.AddStaffLeaveAllowanceForRangeOfStaffCompletedEventArgs> AddStaffLeaveAllowanceForRangeOfStaffCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.CountLicencesCompletedEventArgs> CountLicencesCompleted;

        /// <summary>
        /// Another result-less event; a handler must inspect Error, since the event fires whether
        /// or not the call succeeded.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushStaffToStaffDevicesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchTimesheetActivityCollectionCompletedEventArgs> FetchTimesheetActivityCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchTimesheetActivityCompletedEventArgs> FetchTimesheetActivityCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveTimesheetActivityCompletedEventArgs> SaveTimesheetActivityCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimesheetActivityCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchTimesheetActivityGroupCollectionCompletedEventArgs> FetchTimesheetActivityGroupCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchTimesheetActivityGroupCompletedEventArgs> FetchTimesheetActivityGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveTimesheetActivityGroupCompletedEventArgs> SaveTimesheetActivityGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimesheetActivityGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffCategoryCollectionCompletedEventArgs> FetchStaffCategoryCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffCategoryCompletedEventArgs> FetchStaffCategoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.ValidateStaffCategoryCodeUniqueCompletedEventArgs> ValidateStaffCategoryCodeUniqueCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveStaffCategoryCompletedEventArgs> SaveStaffCategoryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStaffCategoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveRequestCollectionForDateRangeCompletedEventArgs> FetchLeaveRequestCollectionForDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveRequestCollectionForStaffOnDateRangeCompletedEventArgs> FetchLeaveRequestCollectionForStaffOnDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveRequestCompletedEventArgs> FetchLeaveRequestCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveRequestAcceptanceSummaryCompletedEventArgs> FetchLeaveRequestAcceptanceSummaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveLeaveRequestCompletedEventArgs> SaveLeaveRequestCompleted;

        /// <summary>
        /// Status saves also report through the plain argument type, so nothing but error,
        /// cancellation and user state reaches the handler.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveLeaveRequestStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLeaveRequestCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffLeaveAllowanceCollectionCompletedEventArgs> FetchStaffLeaveAllowanceCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffLeaveSummaryCompletedEventArgs> FetchStaffLeaveSummaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedEventArgs> FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchHolidayCollectionCompletedEventArgs> FetchHolidayCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchHolidayDaysForLeaveRequestCompletedEventArgs> FetchHolidayDaysForLeaveRequestCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchHolidayDaysForLeaveRequestByDaysCompletedEventArgs> FetchHolidayDaysForLeaveRequestByDaysCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseClaimCollectionForDateRangeCompletedEventArgs> FetchExpenseClaimCollectionForDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs> FetchExpenseClaimCollectionForStaffOnDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseClaimCompletedEventArgs> FetchExpenseClaimCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveExpenseClaimCompletedEventArgs> SaveExpenseClaimCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveExpenseClaimStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteExpenseClaimCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseTotalForDayForStaffCompletedEventArgs> FetchExpenseTotalForDayForStaffCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseClaimAcceptanceSummaryCompletedEventArgs> FetchExpenseClaimAcceptanceSummaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffTimeSheetsForShiftCompletedEventArgs> FetchStaffTimeSheetsForShiftCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffTimeSheetsForDateRangeCompletedEventArgs> FetchStaffTimeSheetsForDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffTimeSheetsForStaffShiftCompletedEventArgs> FetchStaffTimeSheetsForStaffShiftCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs> FetchStaffTimeSheetsForStaffDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchTimesheetShiftRecordCompletedEventArgs> FetchTimesheetShiftRecordCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffActivitiesForDayCompletedEventArgs> FetchStaffActivitiesForDayCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveTimesheetShiftRecordCompletedEventArgs> SaveTimesheetShiftRecordCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveTimesheetShiftRecordStatusCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimesheetShiftRecordCompleted;

        /// <summary>
        /// The range status save carries no reply, like the single-record status save above it.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveRangeOfTimesheetShiftRecordStatusCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchStaffTimesheetForDayCompletedEventArgs> FetchStaffTimesheetForDayCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentsForCompanyCompletedEventArgs> FetchDocumentsForCompanyCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentsForCompanyDateRangeCompletedEventArgs> FetchDocumentsForCompanyDateRangeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentCompletedEventArgs> FetchDocumentCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveDocumentCompletedEventArgs> SaveDocumentCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDocumentCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.PublishDocumentCollectionCompletedEventArgs> PublishDocumentCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveDocumentGroupAllocationCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchPublishedDocumentRecipientCollectionForDocumentCompletedEventArgs> FetchPublishedDocumentRecipientCollectionForDocumentCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchPublishedDocumentRecipientCollectionForStaffCompletedEventArgs> FetchPublishedDocumentRecipientCollectionForStaffCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchPublishedDocumentRecipientCompletedEventArgs> FetchPublishedDocumentRecipientCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SavePublishedDocumentRecipientCompletedEventArgs> SavePublishedDocumentRecipientCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePublishedDocumentRecipientCompleted;

        /// <summary>
        /// This change-request event carries no reply data, only the standard completion fields.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PublishedDocumentRecipientChangeRequestCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentGroupCollectionCompletedEventArgs> FetchDocumentGroupCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentGroupCompletedEventArgs> FetchDocumentGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveDocumentGroupCompletedEventArgs> SaveDocumentGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDocumentGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchDocumentsForStaffCompletedEventArgs> FetchDocumentsForStaffCompleted;

        /// <summary>
        /// The open and close events carry no payload, only the error, cancellation flag and user
        /// state.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        /// <summary>
        /// Explicit interface implementation. It can be called only through an IDataService
        /// reference, and EditorBrowsable Advanced hides it from ordinary code completion, so
        /// callers are steered toward FetchExpenseDescriptionCollectionAsync. It forwards to
        /// base.Channel without touching the event machinery, so a direct caller must later pass
        /// the returned IAsyncResult to the matching End method to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchExpenseDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Following the Begin/End pattern, End waits for the call if it has not finished yet. It
        /// then returns the reply string or lets the failure raised by the channel propagate to the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchExpenseDescriptionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseDescriptionCollection(result);
        }
        
        /// <summary>
        /// Passed to InvokeAsync as the BeginOperationDelegate. inValues is the array built in
        /// FetchExpenseDescriptionCollectionAsync, so positions must agree: index 0 is companyId.
        /// The cast of this to IDataService is required because the Begin method above is an
        /// explicit implementation and cannot be called on the class itself.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseDescriptionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The ...Async method boxes an int (say 12 for
            // company 12), so this cast yields 12; a value boxed as any other numeric type would
            // throw InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchExpenseDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Passed to InvokeAsync as the EndOperationDelegate and called after the channel signals
        /// completion. Its return value becomes Results in the completion arguments; if End throws,
        /// InvokeAsync stores the exception as Error rather than letting it escape to the I/O
        /// thread.
        /// </summary>
        private object[] OnEndFetchExpenseDescriptionCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchExpenseDescriptionCollection(result);
            // The end delegate must return object[], so the single string reply is wrapped; a
            // reply s gives Results equal to a one-element array holding s.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context captured when the call started, so with a UI context the event is raised on the
        /// UI thread.
        /// </summary>
        private void OnFetchExpenseDescriptionCollectionCompleted(object state) {
            // With no subscriber, the whole completion, including any Error, is dropped here
            // without being observed.
            if ((this.FetchExpenseDescriptionCollectionCompleted != null)) {
                // state is the framework's InvokeAsyncCompletedEventArgs. The cast exposes
                // Results, Error, Cancelled and UserState so they can be copied into the typed
                // arguments.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState hands back whatever object the caller passed to the Async overload,
                // which lets a handler match this completion to the call that started it.
                this.FetchExpenseDescriptionCollectionCompleted(this, new Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseDescriptionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state, so handlers cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void FetchExpenseDescriptionCollectionAsync(int companyId) {
            this.FetchExpenseDescriptionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Returns at once. The reply reaches the caller only through
        /// FetchExpenseDescriptionCollectionCompleted, so the handler should be attached before
        /// calling; one attached after the completion has been posted and run will never see it.
        /// </summary>
        public void FetchExpenseDescriptionCollectionAsync(int companyId, object userState) {
            // The three delegates are created only when their field is still null, on the first
            // call, and then reused by every later call instead of being allocated again.
            if ((this.onBeginFetchExpenseDescriptionCollectionDelegate == null)) {
                this.onBeginFetchExpenseDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseDescriptionCollection);
            }
            if ((this.onEndFetchExpenseDescriptionCollectionDelegate == null)) {
                this.onEndFetchExpenseDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchExpenseDescriptionCollection);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it to the
            // captured context instead of calling it directly.
            if ((this.onFetchExpenseDescriptionCollectionCompletedDelegate == null)) {
                this.onFetchExpenseDescriptionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseDescriptionCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the reply arrives, then posts the completion delegate with userState. companyId is
            // boxed into index 0 here and unboxed by OnBeginFetchExpenseDescriptionCollection.
            base.InvokeAsync(this.onBeginFetchExpenseDescriptionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchExpenseDescriptionCollectionDelegate, this.onFetchExpenseDescriptionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the single-item fetch, keyed by a company id and a 64-bit item id and
        /// forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchExpenseDescription(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchExpenseDescription(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult from the matching BeginFetchExpenseDescription call and returns
        /// the service's string reply for that item.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchExpenseDescription(System.IAsyncResult result) {
            return base.Channel.EndFetchExpenseDescription(result);
        }
        
        /// <summary>
        /// Reads two positional arguments in the order FetchExpenseDescriptionAsync stored them:
        /// companyId first, then id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchExpenseDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 must hold a boxed long. FetchExpenseDescriptionAsync takes id as long, so a
            // call with id 42 boxes 42L and this cast succeeds; an int boxed in that slot would
            // throw even though int converts to long implicitly.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchExpenseDescription(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Like OnEndFetchExpenseDescriptionCollection, it wraps the single reply string for
        /// Results, and a failure from End becomes the completion's Error.
        /// </summary>
        private object[] OnEndFetchExpenseDescription(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchExpenseDescription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchExpenseDescriptionCompletedEventArgs from the four completion fields; it
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnFetchExpenseDescriptionCompleted(object state) {
            if ((this.FetchExpenseDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchExpenseDescriptionCompleted(this, new Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchExpenseDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes null as the user state to the three-argument overload.
        /// </summary>
        public void FetchExpenseDescriptionAsync(int companyId, long id) {
            this.FetchExpenseDescriptionAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Same lazy-delegate scheme as the collection fetch, but with its own three fields, so
        /// different operations never share delegates.
        /// </summary>
        public void FetchExpenseDescriptionAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchExpenseDescriptionDelegate == null)) {
                this.onBeginFetchExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchExpenseDescription);
            }
            if ((this.onEndFetchExpenseDescriptionDelegate == null)) {
                this.onEndFetchExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchExpenseDescription);
            }
            if ((this.onFetchExpenseDescriptionCompletedDelegate == null)) {
                this.onFetchExpenseDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchExpenseDescriptionCompleted);
            }
            // The array order is companyId then id, matching what OnBeginFetchExpenseDescription
            // reads. Swapping the two would make both unboxing casts fail, because int and long
            // would each land in the wrong slot.
            base.InvokeAsync(this.onBeginFetchExpenseDescriptionDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchExpenseDescriptionDelegate, this.onFetchExpenseDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole ExpenseDescription together with the company id; unlike the fetches, the
        /// item travels in the request rather than being named by an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSaveExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveExpenseDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns a string reply, unlike DeleteExpenseDescription, whose End returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSaveExpenseDescription(System.IAsyncResult result) {
            return base.Channel.EndSaveExpenseDescription(result);
        }
        
        /// <summary>
        /// Unpacks the company id and the instance from positions 0 and 1, as
        /// SaveExpenseDescriptionAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveExpenseDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, so a null instance in the array passes through as null;
            // whether null is accepted is decided by the channel and the service.
            Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseDescription)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginSaveExpenseDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by the save so the typed event arguments receive it in
        /// Results.
        /// </summary>
        private object[] OnEndSaveExpenseDescription(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndSaveExpenseDescription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveExpenseDescriptionCompleted with the reply array, the error, the cancellation
        /// flag and the caller's state.
        /// </summary>
        private void OnSaveExpenseDescriptionCompleted(object state) {
            if ((this.SaveExpenseDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveExpenseDescriptionCompleted(this, new Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.SaveExpenseDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it delegates with null.
        /// </summary>
        public void SaveExpenseDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance) {
            this.SaveExpenseDescriptionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the save without blocking, and the outcome arrives later through
        /// SaveExpenseDescriptionCompleted.
        /// </summary>
        public void SaveExpenseDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, object userState) {
            if ((this.onBeginSaveExpenseDescriptionDelegate == null)) {
                this.onBeginSaveExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveExpenseDescription);
            }
            if ((this.onEndSaveExpenseDescriptionDelegate == null)) {
                this.onEndSaveExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveExpenseDescription);
            }
            if ((this.onSaveExpenseDescriptionCompletedDelegate == null)) {
                this.onSaveExpenseDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveExpenseDescriptionCompleted);
            }
            // The instance is placed in the array as is and reaches BeginSaveExpenseDescription
            // through OnBeginSaveExpenseDescription without being copied or altered there.
            base.InvokeAsync(this.onBeginSaveExpenseDescriptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveExpenseDescriptionDelegate, this.onSaveExpenseDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the delete, which also takes the full ExpenseDescription rather than just
        /// its id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginDeleteExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteExpenseDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns void: success is signalled only by End returning without throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndDeleteExpenseDescription(System.IAsyncResult result) {
            base.Channel.EndDeleteExpenseDescription(result);
        }
        
        /// <summary>
        /// Unpacks the same two positions as the save helper, so both Async methods must keep
        /// companyId at index 0 and the instance at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteExpenseDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance = ((Pelratia.AdvancedServices.HumanResources.ExpenseDescription)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginDeleteExpenseDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to complete the call and surface a failure; there is no reply to pack.
        /// </summary>
        private object[] OnEndDeleteExpenseDescription(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndDeleteExpenseDescription(result);
            // Returning null causes no trouble, because OnDeleteExpenseDescriptionCompleted never
            // reads Results; an exception thrown by End above still reaches the event as Error.
            return null;
        }
        
        /// <summary>
        /// Uses the plain argument type, because a delete has no reply to deliver.
        /// </summary>
        private void OnDeleteExpenseDescriptionCompleted(object state) {
            if ((this.DeleteExpenseDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is left out here. Handlers must check e.Error and e.Cancelled, since
                // nothing else in these arguments reports the outcome.
                this.DeleteExpenseDescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null user state, so several deletes in flight cannot be told apart in the event.
        /// </summary>
        public void DeleteExpenseDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance) {
            this.DeleteExpenseDescriptionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's three delegates, then hands them to InvokeAsync along
        /// with the packed arguments.
        /// </summary>
        public void DeleteExpenseDescriptionAsync(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, object userState) {
            if ((this.onBeginDeleteExpenseDescriptionDelegate == null)) {
                this.onBeginDeleteExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteExpenseDescription);
            }
            if ((this.onEndDeleteExpenseDescriptionDelegate == null)) {
                this.onEndDeleteExpenseDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteExpenseDescription);
            }
            if ((this.onDeleteExpenseDescriptionCompletedDelegate == null)) {
                this.onDeleteExpenseDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteExpenseDescriptionCompleted);
            }
            // The argument order matches OnBeginDeleteExpenseDescription: companyId, then the
            // instance.
            base.InvokeAsync(this.onBeginDeleteExpenseDescriptionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteExpenseDescriptionDelegate, this.onDeleteExpenseDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The leave-description operations repeat the expense-description ones with
        /// LeaveDescription types. A change to the packing order in an ...Async method must be
        /// mirrored in its OnBegin helper, or the casts there fail at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchLeaveDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the leave-description collection of the company given to
        /// the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchLeaveDescriptionCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLeaveDescriptionCollection(result);
        }
        
        /// <summary>
        /// Reads the single company id from index 0 of the array built by
        /// FetchLeaveDescriptionCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveDescriptionCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchLeaveDescriptionCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string for Results; if End throws, InvokeAsync records the exception as
        /// Error instead.
        /// </summary>
        private object[] OnEndFetchLeaveDescriptionCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchLeaveDescriptionCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured synchronization context, it raises the event with this
        /// client as sender, and only if a handler is attached.
        /// </summary>
        private void OnFetchLeaveDescriptionCollectionCompleted(object state) {
            if ((this.FetchLeaveDescriptionCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveDescriptionCollectionCompleted(this, new Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveDescriptionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the leave-description collection fetch with no user state.
        /// </summary>
        public void FetchLeaveDescriptionCollectionAsync(int companyId) {
            this.FetchLeaveDescriptionCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Returns immediately, and the reply arrives only through
        /// FetchLeaveDescriptionCollectionCompleted.
        /// </summary>
        public void FetchLeaveDescriptionCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchLeaveDescriptionCollectionDelegate == null)) {
                this.onBeginFetchLeaveDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveDescriptionCollection);
            }
            if ((this.onEndFetchLeaveDescriptionCollectionDelegate == null)) {
                this.onEndFetchLeaveDescriptionCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchLeaveDescriptionCollection);
            }
            if ((this.onFetchLeaveDescriptionCollectionCompletedDelegate == null)) {
                this.onFetchLeaveDescriptionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveDescriptionCollectionCompleted);
            }
            // companyId is boxed as an int, which OnBeginFetchLeaveDescriptionCollection unboxes
            // with the same type.
            base.InvokeAsync(this.onBeginFetchLeaveDescriptionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchLeaveDescriptionCollectionDelegate, this.onFetchLeaveDescriptionCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of fetching one leave description, keyed by company id and a 64-bit item id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginFetchLeaveDescription(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLeaveDescription(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed until the reply arrives, then returns it as a string or rethrows the
        /// failure raised by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndFetchLeaveDescription(System.IAsyncResult result) {
            return base.Channel.EndFetchLeaveDescription(result);
        }
        
        /// <summary>
        /// Positional unpacking: index 0 is companyId and index 1 is id, as
        /// FetchLeaveDescriptionAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLeaveDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The slot holds a boxed long because the Async method's id parameter is long;
            // unboxing it as any other type would throw.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).BeginFetchLeaveDescription(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the reply string.
        /// </summary>
        private object[] OnEndFetchLeaveDescription(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService)(this)).EndFetchLeaveDescription(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the framework's completion arguments into
        /// FetchLeaveDescriptionCompletedEventArgs and raises the event.
        /// </summary>
        private void OnFetchLeaveDescriptionCompleted(object state) {
            if ((this.FetchLeaveDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLeaveDescriptionCompleted(this, new Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.FetchLeaveDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand overload that supplies null user state.
        /// </summary>
        public void FetchLeaveDescriptionAsync(int companyId, long id) {
            this.FetchLeaveDescriptionAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Creates this operation's delegates on first use, stores them in its own fields and
        /// reuses them on every later call.
        /// </summary>
        public void FetchLeaveDescriptionAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchLeaveDescriptionDelegate == null)) {
                this.onBeginFetchLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchLeaveDescription);
            }
            if ((this.onEndFetchLeaveDescriptionDelegate == null)) {
                this.onEndFetchLeaveDescriptionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchLeaveDescription);
            }
            if ((this.onFetchLeaveDescriptionCompletedDelegate == null)) {
                this.onFetchLeaveDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLeaveDescriptionCompleted);
            }
            // Packs companyId then id; this order is what OnBeginFetchLeaveDescription expects.
            base.InvokeAsync(this.onBeginFetchLeaveDescriptionDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchLeaveDescriptionDelegate, this.onFetchLeaveDescriptionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of saving a LeaveDescription for a company; the instance travels in the
        /// request and is forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.BeginSaveLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLeaveDescription(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the leave-description save for the IAsyncResult from the
        /// matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.IDataService.EndSaveLeaveDescription(System.IAsyncResult result) {
            return base.Channel.EndSaveLeaveDescription(result);
        }
    }
}
