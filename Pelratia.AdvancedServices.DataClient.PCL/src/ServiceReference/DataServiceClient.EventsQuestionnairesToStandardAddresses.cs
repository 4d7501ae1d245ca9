/*
 * Declares, as one part of the partial DataServiceClient, the public events through which callers
 * receive the outcome of asynchronous calls made over a ClientBase channel for IDataService. Every
 * event is a field-like System.EventHandler, so the compiler supplies the backing delegate and the
 * add and remove accessors, and only code inside DataServiceClient can raise or clear one. Some
 * events carry an operation-specific args type. The others use plain AsyncCompletedEventArgs,
 * which carries only Error, Cancelled and UserState. A field-like event holds null while nothing
 * is attached, so a completion raised then reaches no handler.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService {
        
        /// <summary>
        /// A handler added twice with += stays in the invocation list twice and runs twice for each
        /// completion, while -= removes only one copy. Code that subscribes on every screen load
        /// therefore needs a matching -= each time it leaves. Removing a handler that was never
        /// added does nothing and raises no error.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedEventArgs> FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted;
        
        /// <summary>
        /// The driver-session lookup has its own event and its own args type, apart from the
        /// company-application and device lookups around it. A handler written for one of the three
        /// cannot be attached to another without changing its parameter type.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireDefinitionCollectionForDriverSessionCompletedEventArgs> FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted;

        /// <summary>
        /// Overlapping calls for different devices all complete through this single event. A
        /// handler that must know which device a result belongs to has to get that from the args or
        /// track it itself, because the event name alone does not say.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireDefinitionCollectionForDeviceCompletedEventArgs> FetchQuestionnaireDefinitionCollectionForDeviceCompleted;

        /// <summary>
        /// The company, user, subject-type and subject-id response queries each raise a distinct
        /// event, although all of them fetch questionnaire responses. A handler attached here hears
        /// only the company query, so a screen offering several filters needs one subscription per
        /// filter it uses.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesByCompanyCompletedEventArgs> FetchQuestionnaireResponsesByCompanyCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesByUserCompletedEventArgs> FetchQuestionnaireResponsesByUserCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesBySubjectTypeCompletedEventArgs> FetchQuestionnaireResponsesBySubjectTypeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesBySubjectIdCompletedEventArgs> FetchQuestionnaireResponsesBySubjectIdCompleted;

        /// <summary>
        /// The compiler matches event names letter for letter, so subscribing code must use
        /// FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted exactly as declared. The
        /// user variant after it is spelt the same way, while the by-application variant two events
        /// later is spelt Between.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedEventArgs> FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesBetweeenDatesForUserCompletedEventArgs> FetchQuestionnaireResponsesBetweeenDatesForUserCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedEventArgs> FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted;

        /// <summary>
        /// View-info collections complete on their own event, apart from the response fetches
        /// above. A screen that shows both must wait for two separate completions, which can arrive
        /// in either order.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireResponseViewInfoCollectionCompletedEventArgs> FetchQuestionnaireResponseViewInfoCollectionCompleted;

        /// <summary>
        /// A save reports through its own typed args rather than plain AsyncCompletedEventArgs, so
        /// a handler can read whatever that type exposes. Before using any result, a handler should
        /// check whether the call failed.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveQuestionnaireResponseCompletedEventArgs> SaveQuestionnaireResponseCompleted;

        /// <summary>
        /// This event belongs only to the completed-definition fetch. It is not a general signal
        /// that questionnaire work has finished, even though every event in this class ends in
        /// Completed.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCompletedDefinitionCompletedEventArgs> FetchCompletedDefinitionCompleted;

        /// <summary>
        /// Selection rules have a collection fetch, a single fetch, a save and a delete, each on
        /// its own event. A handler attached only to the collection event receives nothing from the
        /// single fetch, the save or the delete.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireSelectionRuleCollectionCompletedEventArgs> FetchQuestionnaireSelectionRuleCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchQuestionnaireSelectionRuleCompletedEventArgs> FetchQuestionnaireSelectionRuleCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveQuestionnaireSelectionRuleCompletedEventArgs> SaveQuestionnaireSelectionRuleCompleted;

        /// <summary>
        /// Plain AsyncCompletedEventArgs carry only Error, Cancelled and UserState. A delete has
        /// succeeded only when Error is null and Cancelled is false, and no deleted item or updated
        /// list comes back with it.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteQuestionnaireSelectionRuleCompleted;

        /// <summary>
        /// Pushing definitions to drivers returns no data either. When several pushes are in flight
        /// at once, UserState is the only field here that can tie a completion back to the call
        /// that started it, and only if that call supplied a state object.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PushQuestionnaireDefinitionCollectionToDriversCompleted;

        /// <summary>
        /// The warehouse service URL is available only from this event's args. Code that needs the
        /// URL before making another call must start that call from inside this handler rather than
        /// starting both at once.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchWarehouseDataServiceUrlCompletedEventArgs> FetchWarehouseDataServiceUrlCompleted;

        /// <summary>
        /// Warehouse options complete separately from the URL fetch above. Running both together
        /// gives two independent completions in no fixed order, so code that needs both values has
        /// to wait until each event has fired.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchWarehouseOptionsCompletedEventArgs> FetchWarehouseOptionsCompleted;

        /// <summary>
        /// Terms and conditions have separate collection, single-item and audit-collection fetches.
        /// An audit list comes back only through
        /// FetchJobTermsAndConditionsAuditCollectionCompleted, never through this plain collection
        /// event.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobTermsAndConditionsCollectionCompletedEventArgs> FetchJobTermsAndConditionsCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobTermsAndConditionsCompletedEventArgs> FetchJobTermsAndConditionsCompleted;

        /// <summary>
        /// Saving reports through typed args, while deleting, on the next event, uses plain
        /// AsyncCompletedEventArgs. The two therefore need handlers with different parameter types.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobTermsAndConditionsCompletedEventArgs> SaveJobTermsAndConditionsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobTermsAndConditionsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobTermsAndConditionsAuditCollectionCompletedEventArgs> FetchJobTermsAndConditionsAuditCollectionCompleted;

        /// <summary>
        /// Tracker response info for a company has a single event with its own args type. Every
        /// call of this operation shares that event, so a handler that is still attached from a
        /// previous screen will also run for the new screen's call.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.GetTrackerResponseInfoItemsForCompanyCompletedEventArgs> GetTrackerResponseInfoItemsForCompanyCompleted;

        /// <summary>
        /// Holiday calendars are split into a full list, the company's own calendar and an
        /// existence check, each with its own event. Starting the check and a fetch together
        /// produces two completions that can arrive in either order.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPublicHolidayCalendarsCompletedEventArgs> FetchPublicHolidayCalendarsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCompanyPublicHolidayCalendarCompletedEventArgs> FetchCompanyPublicHolidayCalendarCompleted;

        /// <summary>
        /// The existence check reports its answer only at the moment it completes. When
        /// SavePublicHolidayCalendarCompleted or DeletePublicHolidayCalendarCompleted fires later,
        /// that answer may be out of date, so the check has to be run again.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.CheckIfCompanyPublicHolidayCalendarExistsCompletedEventArgs> CheckIfCompanyPublicHolidayCalendarExistsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePublicHolidayCalendarCompletedEventArgs> SavePublicHolidayCalendarCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePublicHolidayCalendarCompleted;

        /// <summary>
        /// Help articles and help libraries each have their own fetch, save and delete events. A
        /// handler attached to article events hears nothing about library operations, even when
        /// both run from the same editor.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchHelpArticleCollectionCompletedEventArgs> FetchHelpArticleCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchHelpArticleCompletedEventArgs> FetchHelpArticleCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveHelpArticleCompletedEventArgs> SaveHelpArticleCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteHelpArticleCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchHelpLibraryCollectionCompletedEventArgs> FetchHelpLibraryCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchHelpLibraryCompletedEventArgs> FetchHelpLibraryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveHelpLibraryCompletedEventArgs> SaveHelpLibraryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteHelpLibraryCompleted;

        /// <summary>
        /// A library fetched through a session completes here and not on FetchHelpLibraryCompleted.
        /// Code that loads libraries both ways must subscribe to both events.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchHelpLibraryViaSessionCompletedEventArgs> FetchHelpLibraryViaSessionCompleted;

        /// <summary>
        /// Search results come back on this typed event. If a user types quickly and several
        /// searches overlap, their completions may arrive out of order. A handler that shows only
        /// the latest search therefore needs its own way to tell which call a result belongs to.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SearchHelpTopicsCompletedEventArgs> SearchHelpTopicsCompleted;

        /// <summary>
        /// The jobs for a day complete here. The order-line fetch, save, cancel, depart and
        /// validate actions below each have their own completion, so a day view and an order-line
        /// editor see each other's results only if each subscribes to the other's events.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCalririaJobsForDayCompletedEventArgs> FetchCalririaJobsForDayCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCalririaOrderLineCompletedEventArgs> FetchCalririaOrderLineCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveCalririaOrderLineCompletedEventArgs> SaveCalririaOrderLineCompleted;

        /// <summary>
        /// Cancel and depart both report through plain AsyncCompletedEventArgs, so neither returns
        /// the order line's new state. A handler that needs that state must fetch the line again
        /// and wait for FetchCalririaOrderLineCompleted.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelCalririaOrderLineCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DepartCalririaOrderLineCompleted;

        /// <summary>
        /// Validation reports through typed args, separately from SaveCalririaOrderLineCompleted. A
        /// validation result therefore says nothing about whether any later save succeeded.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.ValidateCalririaOrderLineCompletedEventArgs> ValidateCalririaOrderLineCompleted;

        /// <summary>
        /// Password changes return no data, so a handler learns of success only from Error being
        /// null and Cancelled being false. Employee and user changes are separate events, but one
        /// method can serve both because both use AsyncCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeEmployeePasswordCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ChangeUserPasswordCompleted;

        /// <summary>
        /// CSV uploads and traffic-address uploads each complete on their own typed event. Code
        /// that uploads both kinds can tell the outcomes apart by which event fires, without
        /// inspecting the args.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.UploadCSVDataCompletedEventArgs> UploadCSVDataCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.UploadTrafficAddressesCompletedEventArgs> UploadTrafficAddressesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStageDetailCompletedEventArgs> FetchJobStageDetailCompleted;

        /// <summary>
        /// Saving one inbound message and saving a collection raise different events, both with
        /// plain AsyncCompletedEventArgs. A handler for the single save is not called when a
        /// collection is saved.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMessageInCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveMessageInCollectionCompleted;

        /// <summary>
        /// The by-load fetch completes on FetchMessagesInByLoadCompleted below, not here. A screen
        /// that filters by load must subscribe to that event instead of, or as well as, this one.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMessagesInCompletedEventArgs> FetchMessagesInCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMessagesInByLoadCompletedEventArgs> FetchMessagesInByLoadCompleted;

        /// <summary>
        /// Fetching shortages yields typed args, but saving the shortage collection and saving a
        /// stage amendment return only completion status. After either save, the current shortage
        /// list is available only by fetching it again.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobShortageCollectionCompletedEventArgs> FetchJobShortageCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobShortageCollectionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveJobStageAmendmentCompleted;

        /// <summary>
        /// Notifications can be fetched as a whole collection, by notification type or by event
        /// type, and each route has its own event. A handler on this one sees only collection
        /// fetches.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchEventNotificationCollectionCompletedEventArgs> FetchEventNotificationCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchEventNotificationCollectionByNotificationTypeCompletedEventArgs> FetchEventNotificationCollectionByNotificationTypeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchEventNotificationCollectionByEventTypeCompletedEventArgs> FetchEventNotificationCollectionByEventTypeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchEventNotificationCompletedEventArgs> FetchEventNotificationCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveEventNotificationCompletedEventArgs> SaveEventNotificationCompleted;

        /// <summary>
        /// Deleting a notification reports through plain AsyncCompletedEventArgs and returns
        /// nothing. A list filled from any of the three notification fetch events above keeps its
        /// old content until one of those fetches completes again.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteEventNotificationCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchEventNotificationTypeCollectionCompletedEventArgs> FetchEventNotificationTypeCollectionCompleted;

        /// <summary>
        /// FetchJobStatusCollectionCompleted, FetchJobStatusCompleted and FetchJobStatusesCompleted
        /// are three distinct events with distinct args types. Their names differ only slightly, so
        /// subscribing code must pick the exact one for the call it makes.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStatusCollectionCompletedEventArgs> FetchJobStatusCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStatusCompletedEventArgs> FetchJobStatusCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStatusesCompletedEventArgs> FetchJobStatusesCompleted;

        /// <summary>
        /// Favourite location groups have collection, single, save and delete events. A handler
        /// bound to the collection is not called for a single-group fetch, even for the same group.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchFavoriteLocationGroupCollectionCompletedEventArgs> FetchFavoriteLocationGroupCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchFavoriteLocationGroupCompletedEventArgs> FetchFavoriteLocationGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveFavoriteLocationGroupCompletedEventArgs> SaveFavoriteLocationGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteFavoriteLocationGroupCompleted;

        /// <summary>
        /// Whether deletion is allowed comes back on its own typed event, separate from
        /// DeleteFavoriteLocationGroupCompleted. An allowed answer deletes nothing by itself, and
        /// the delete's completion carries only Error, Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.DeletionAllowedFavoriteLocationGroupCompletedEventArgs> DeletionAllowedFavoriteLocationGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCompanyBundleIdentifierCollectionCompletedEventArgs> FetchCompanyBundleIdentifierCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchCompanyBundleIdentifierCompletedEventArgs> FetchCompanyBundleIdentifierCompleted;

        /// <summary>
        /// The existence check must be subscribed to under its declared name,
        /// CheckCompanyBundleIdentifierExitsCompleted. Like any check whose answer comes back
        /// separately, its result can be out of date by the time a later save or delete completes.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.CheckCompanyBundleIdentifierExitsCompletedEventArgs> CheckCompanyBundleIdentifierExitsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveCompanyBundleIdentifierCompletedEventArgs> SaveCompanyBundleIdentifierCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCompanyBundleIdentifierCompleted;

        /// <summary>
        /// ShowPDA and, on the next event, SaveVehiclePing carry no result. A handler can react
        /// only to failure, cancellation or the caller's state object.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ShowPDACompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveVehiclePingCompleted;

        /// <summary>
        /// The single and plural forms here are separate events with separate args:
        /// FetchSQLUpdateCompleted versus FetchSQLUpdatesCompleted, and
        /// FetchSQLUpdateStateCompleted versus FetchSQLUpdateStatesCompleted. A handler attached to
        /// the wrong form never fires for the call that was made.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdateCompletedEventArgs> FetchSQLUpdateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveSQLUpdatesCompletedEventArgs> SaveSQLUpdatesCompleted;

        /// <summary>
        /// Saving updates and adding states return typed args, while deleting updates and deleting
        /// a state return only completion status. Only the save and add handlers can read anything
        /// back from the operation.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.AddSQLUpdateStatesCompletedEventArgs> AddSQLUpdateStatesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSQLUpdatesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdatesCompletedEventArgs> FetchSQLUpdatesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdateStateCompletedEventArgs> FetchSQLUpdateStateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveSQLUpdateStateCompletedEventArgs> SaveSQLUpdateStateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSQLUpdateStateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdateStatesCompletedEventArgs> FetchSQLUpdateStatesCompleted;

        /// <summary>
        /// Reprocessing images reports only through plain AsyncCompletedEventArgs. A handler cannot
        /// tell from these args how many images were processed, only whether the call failed or was
        /// cancelled.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReprocessPDAImagesCompleted;

        /// <summary>
        /// Conformance reasons and groups have parallel event sets. Reasons can be fetched singly,
        /// as a full list or by group, and groups singly, by name or as a list. Each lookup route
        /// completes on its own event.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceReasonCompletedEventArgs> FetchConformanceReasonCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveConformanceReasonCompletedEventArgs> SaveConformanceReasonCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteConformanceReasonCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceReasonsCompletedEventArgs> FetchConformanceReasonsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceReasonsByGroupCompletedEventArgs> FetchConformanceReasonsByGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceGroupCompletedEventArgs> FetchConformanceGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceGroupByNameCompletedEventArgs> FetchConformanceGroupByNameCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveConformanceGroupCompletedEventArgs> SaveConformanceGroupCompleted;

        /// <summary>
        /// Deleting a conformance group returns nothing. Reason lists already loaded through
        /// FetchConformanceReasonsByGroupCompleted are not replaced by this event, so a screen
        /// showing them has to fetch them again.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteConformanceGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceGroupsCompletedEventArgs> FetchConformanceGroupsCompleted;

        /// <summary>
        /// Status codes and status code groups follow the same layout as the conformance events
        /// above, each with a fetch, save, delete and list fetch. Handlers for one family cannot be
        /// reused for the other without changing their args types.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodeCompletedEventArgs> FetchStatusCodeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveStatusCodeCompletedEventArgs> SaveStatusCodeCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStatusCodeCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodesCompletedEventArgs> FetchStatusCodesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodesByGroupCompletedEventArgs> FetchStatusCodesByGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodeGroupCompletedEventArgs> FetchStatusCodeGroupCompleted;

        /// <summary>
        /// Subscribing code must write FetchStatusCodeGroupGroupByNameCompleted exactly as
        /// declared, with Group repeated, or the subscription will not compile.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodeGroupGroupByNameCompletedEventArgs> FetchStatusCodeGroupGroupByNameCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveStatusCodeGroupCompletedEventArgs> SaveStatusCodeGroupCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStatusCodeGroupCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStatusCodeGroupsCompletedEventArgs> FetchStatusCodeGroupsCompleted;

        /// <summary>
        /// Fetching queue items and fetching the top downloads are separate events. A cancel that
        /// completes on CancelDownloadQueueItemsCompleted updates neither result, so each list must
        /// be fetched again afterwards.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDownloadQueueItemsCompletedEventArgs> FetchDownloadQueueItemsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchTop100DownloadsCompletedEventArgs> FetchTop100DownloadsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CancelDownloadQueueItemsCompleted;

        /// <summary>
        /// Message queue items for a vehicle and for a user complete on separate events. A handler
        /// on the vehicle event is never called for a user query, even if both queries return
        /// overlapping items.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMessageQueueItemsForVehicleCompletedEventArgs> FetchMessageQueueItemsForVehicleCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMessageQueueItemsForUserCompletedEventArgs> FetchMessageQueueItemsForUserCompleted;

        /// <summary>
        /// Ping history is available for one unit, for vehicles, and for a vehicle list, each on
        /// its own typed event. A chart that can switch between these views has to subscribe to
        /// every event it may trigger.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAPingHistoryCompletedEventArgs> FetchPDAPingHistoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAPingVehiclesHistoryCompletedEventArgs> FetchPDAPingVehiclesHistoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAPingVehicleListHistoryCompletedEventArgs> FetchPDAPingVehicleListHistoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAMessagingRecipientCompletedEventArgs> FetchPDAMessagingRecipientCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAMessagingRecipientCompletedEventArgs> SavePDAMessagingRecipientCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAMessagingRecipientCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAMessagingRecipientsCompletedEventArgs> FetchPDAMessagingRecipientsCompleted;

        /// <summary>
        /// User logons have fetch, save, delete, list and validate events. The validation answer in
        /// ValidatePDAUserLogonCompleted reflects the data only when the call ran, so a save or
        /// delete that completes later may change that answer.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAUserLogonCompletedEventArgs> FetchPDAUserLogonCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAUserLogonCompletedEventArgs> SavePDAUserLogonCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAUserLogonCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAUserLogonsCompletedEventArgs> FetchPDAUserLogonsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.ValidatePDAUserLogonCompletedEventArgs> ValidatePDAUserLogonCompleted;

        /// <summary>
        /// An app update has separate events for its record, per-unit collections, install
        /// directories, files, states and state view items, each with its own fetch, save or
        /// delete. A screen that edits files and states alongside the update needs handlers on all
        /// of those events.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateCollectionCompletedEventArgs> FetchPDAAppUpdateCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateCollectionForUnitCompletedEventArgs> FetchPDAAppUpdateCollectionForUnitCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateCompletedEventArgs> FetchPDAAppUpdateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAAppUpdateCompletedEventArgs> SavePDAAppUpdateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAAppUpdateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateInstallDirectoriesCompletedEventArgs> FetchPDAAppUpdateInstallDirectoriesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAAppUpdateInstallDirectoryCompletedEventArgs> SavePDAAppUpdateInstallDirectoryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAAppUpdateInstallDirectoryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateFileCollectionCompletedEventArgs> FetchPDAAppUpdateFileCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateFileCollectionForVersionCompletedEventArgs> FetchPDAAppUpdateFileCollectionForVersionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAAppUpdateFileCompletedEventArgs> SavePDAAppUpdateFileCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAAppUpdateFileCompleted;

        /// <summary>
        /// State fetch, save and delete complete separately from the collection fetches below. A
        /// collection loaded earlier through FetchPDAAppUpdateStateCollectionByUpdateCompleted is
        /// not refreshed when a single state is saved.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateStateCompletedEventArgs> FetchPDAAppUpdateStateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePDAAppUpdateStateCompletedEventArgs> SavePDAAppUpdateStateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePDAAppUpdateStateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateStateCollectionCompletedEventArgs> FetchPDAAppUpdateStateCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateStateCollectionByUpdateCompletedEventArgs> FetchPDAAppUpdateStateCollectionByUpdateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPDAAppUpdateFileStateViewItemCollectionCompletedEventArgs> FetchPDAAppUpdateFileStateViewItemCollectionCompleted;

        /// <summary>
        /// Client updates are saved through their own typed event, apart from the app-update save
        /// events above, so a handler for those is not called here.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveClientUpdatesCompletedEventArgs> SaveClientUpdatesCompleted;

        /// <summary>
        /// Drivers have single fetch, save, delete, card-id check and two collection events. The
        /// restricted-access variant is a separate event, so a handler on
        /// FetchDriverCollectionCompleted does not see its results.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDriverCompletedEventArgs> FetchDriverCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveDriverCompletedEventArgs> SaveDriverCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDriverCompleted;

        /// <summary>
        /// The card-id check completes on its own typed event and reflects the data only when the
        /// check ran. A SaveDriver call that completes afterwards reports separately on
        /// SaveDriverCompleted.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.DriverCardIdValidCompletedEventArgs> DriverCardIdValidCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDriverCollectionCompletedEventArgs> FetchDriverCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDriverCollectionWithoutRestrictedAccessCompletedEventArgs> FetchDriverCollectionWithoutRestrictedAccessCompleted;

        /// <summary>
        /// Departments have fetch, save, delete and collection events. Deleting returns only
        /// completion status, so a department list already loaded stays as it was until it is
        /// fetched again.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDepartmentCompletedEventArgs> FetchDepartmentCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveDepartmentCompletedEventArgs> SaveDepartmentCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDepartmentCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDepartmentCollectionCompletedEventArgs> FetchDepartmentCollectionCompleted;

        /// <summary>
        /// Score cards are split by period: daily, daily range, weekly, monthly and yearly, with
        /// previous-period and list variants. Each has its own event and args type, so a view that
        /// switches period must be subscribed to the event for every period it offers.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDailyScoreCardCollectionCompletedEventArgs> FetchDailyScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDailyRangeScoreCardCollectionCompletedEventArgs> FetchDailyRangeScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPreviousDailyScoreCardCompletedEventArgs> FetchPreviousDailyScoreCardCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchWeeklyScoreCardCollectionCompletedEventArgs> FetchWeeklyScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMonthlyScoreCardCollectionCompletedEventArgs> FetchMonthlyScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchYearlyScoreCardCollectionCompletedEventArgs> FetchYearlyScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPreviousWeeklyScoreCardCompletedEventArgs> FetchPreviousWeeklyScoreCardCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPreviousMonthlyScoreCardCompletedEventArgs> FetchPreviousMonthlyScoreCardCompleted;

        /// <summary>
        /// Current banded-field settings for units have their own typed event. A score-card handler
        /// receives none of these settings unless it is also attached here.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchUnitBandedFieldCurrentSettingCollectionCompletedEventArgs> FetchUnitBandedFieldCurrentSettingCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchDailyListScoreCardCollectionCompletedEventArgs> FetchDailyListScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchWeeklyListScoreCardCollectionCompletedEventArgs> FetchWeeklyListScoreCardCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMonthlyListScoreCardCollectionCompletedEventArgs> FetchMonthlyListScoreCardCollectionCompleted;

        /// <summary>
        /// The collection event is spelt FetchPeformanceMatrixCollectionCompleted, while the
        /// single-matrix event is FetchPerformanceMatrixCompleted. Subscribing code must use each
        /// name exactly as declared.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPeformanceMatrixCollectionCompletedEventArgs> FetchPeformanceMatrixCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPerformanceMatrixCompletedEventArgs> FetchPerformanceMatrixCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePerformanceMatrixCompletedEventArgs> SavePerformanceMatrixCompleted;

        /// <summary>
        /// Saving a matrix column uses plain AsyncCompletedEventArgs, while deleting a column, on
        /// the next event, uses its own typed args. The column handlers are the reverse of the
        /// usual save-typed, delete-plain pairing elsewhere in this class.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SavePerformanceMatrixColumnCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.DeletePerformanceMatrixColumnCompletedEventArgs> DeletePerformanceMatrixColumnCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePerformanceMatrixCompleted;

        /// <summary>
        /// A copy reports through typed args on its own event. Handlers on
        /// FetchPerformanceMatrixCollectionCompleted are not called by the copy, so a list showing
        /// matrices needs a fresh fetch to include the new one.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.CopyPerformanceMatrixCompletedEventArgs> CopyPerformanceMatrixCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchWeeklyPerformanceBandCollectionCompletedEventArgs> FetchWeeklyPerformanceBandCollectionCompleted;

        /// <summary>
        /// Matrix templates have their own fetch, save, delete and collection events, separate from
        /// the matrix events above. A handler for one cannot receive the other's results.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPerformanceMatrixTemplateCollectionCompletedEventArgs> FetchPerformanceMatrixTemplateCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPerformanceMatrixTemplateCompletedEventArgs> FetchPerformanceMatrixTemplateCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SavePerformanceMatrixTemplateCompletedEventArgs> SavePerformanceMatrixTemplateCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePerformanceMatrixTemplateCompleted;

        /// <summary>
        /// The mask collection event must be subscribed to under its declared name,
        /// FetchPerformaceIndicatorMaskCollectionCompleted. The matrix component collection on the
        /// next event uses a different args type.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchPerformaceIndicatorMaskCollectionCompletedEventArgs> FetchPerformaceIndicatorMaskCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchMatrixComponentCollectionCompletedEventArgs> FetchMatrixComponentCollectionCompleted;

        /// <summary>
        /// News has an editable collection and a display collection, each with its own event. A
        /// save completing on SaveNewsCompleted refreshes neither collection, so whichever view is
        /// open must fetch again.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchNewsCompletedEventArgs> FetchNewsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveNewsCompletedEventArgs> SaveNewsCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteNewsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchNewsEditableCollectionCompletedEventArgs> FetchNewsEditableCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchNewsDisplayCollectionCompletedEventArgs> FetchNewsDisplayCollectionCompleted;

        /// <summary>
        /// Timed reports and timed behaviour reports have parallel sets of fetch, save, delete and
        /// collection events with distinct args types. A handler for one report kind never receives
        /// the other kind's results.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchTimedReportCompletedEventArgs> FetchTimedReportCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveTimedReportCompletedEventArgs> SaveTimedReportCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimedReportCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchTimedReportCollectionCompletedEventArgs> FetchTimedReportCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchTimedBehaviourReportCompletedEventArgs> FetchTimedBehaviourReportCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveTimedBehaviourReportCompletedEventArgs> SaveTimedBehaviourReportCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTimedBehaviourReportCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchTimedBehaviourReportCollectionCompletedEventArgs> FetchTimedBehaviourReportCollectionCompleted;

        /// <summary>
        /// The report definition fetch completes separately from both timed-report families. Code
        /// that needs a definition before editing a timed report must wait for this event first.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchReportDefinitionCompletedEventArgs> FetchReportDefinitionCompleted;

        /// <summary>
        /// The contact save has its own typed event. Messages can be fetched singly, as a list, or
        /// by customer id, and warnings singly or as a list, and each route completes on its own
        /// event.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveLocationETAContactCompletedEventArgs> SaveLocationETAContactCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchLocationETAMessageCompletedEventArgs> FetchLocationETAMessageCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchLocationETAMessagesCompletedEventArgs> FetchLocationETAMessagesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchLocationETAMessagesByCustomerIdCompletedEventArgs> FetchLocationETAMessagesByCustomerIdCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveLocationETAMessageCompletedEventArgs> SaveLocationETAMessageCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchLocationETAWarningCompletedEventArgs> FetchLocationETAWarningCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchLocationETAWarningsCompletedEventArgs> FetchLocationETAWarningsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveLocationETAWarningCompletedEventArgs> SaveLocationETAWarningCompleted;

        /// <summary>
        /// Event names here mix GeoFence and Geofence, for example
        /// FetchJobDefaultGeoFenceBoundaryCompleted and
        /// FetchJobDefaultGeofenceBoundaryCollectionCompleted. C# names are case-sensitive, so each
        /// must be written exactly as declared.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobDefaultGeoFenceBoundaryCompletedEventArgs> FetchJobDefaultGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobDefaultGeoFenceBoundaryCompletedEventArgs> SaveJobDefaultGeoFenceBoundaryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobDefaultGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobDefaultGeofenceBoundaryCollectionCompletedEventArgs> FetchJobDefaultGeofenceBoundaryCollectionCompleted;

        /// <summary>
        /// The collection filtered by the general location fence has its own event, separate from
        /// the default boundary collection above. A handler on that collection event does not see
        /// these filtered results.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompletedEventArgs> FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFenceCompleted;

        /// <summary>
        /// Customer and standard-address boundaries each have their own fetch, save, delete and
        /// collection events, with the same GeoFence and Geofence mix as the default events.
        /// Deletes return only completion status.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobCustomerGeoFenceBoundaryCompletedEventArgs> FetchJobCustomerGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobCustomerGeoFenceBoundaryCompletedEventArgs> SaveJobCustomerGeoFenceBoundaryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobCustomerGeofenceBoundaryCollectionCompletedEventArgs> FetchJobCustomerGeofenceBoundaryCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStandardAddressGeoFenceBoundaryCompletedEventArgs> FetchJobStandardAddressGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobStandardAddressGeoFenceBoundaryCompletedEventArgs> SaveJobStandardAddressGeoFenceBoundaryCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobStandardAddressGeoFenceBoundaryCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs> FetchJobStandardAddressGeofenceBoundaryCollectionCompleted;

        /// <summary>
        /// Geofence exceptions and overrides are fetched as collections and saved or deleted
        /// singly. A delete returns no updated collection, so a list loaded through
        /// FetchJobCustomerGeofenceExceptionsCompleted or
        /// FetchJobCustomerGeofenceOverridesCompleted has to be fetched again.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobCustomerGeofenceExceptionsCompletedEventArgs> FetchJobCustomerGeofenceExceptionsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobCustomerGeofenceExceptionCompletedEventArgs> SaveJobCustomerGeofenceExceptionCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeofenceExceptionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchJobCustomerGeofenceOverridesCompletedEventArgs> FetchJobCustomerGeofenceOverridesCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveJobCustomerGeofenceOverrideCompletedEventArgs> SaveJobCustomerGeofenceOverrideCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobCustomerGeofenceOverrideCompleted;

        /// <summary>
        /// Allowed accounts have list, single, save and delete events.
        /// FetchGeofenceAllowedAccountsCompleted and FetchGeofenceAllowedAccountCompleted differ by
        /// one letter, so subscribing code must match the call it makes.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchGeofenceAllowedAccountsCompletedEventArgs> FetchGeofenceAllowedAccountsCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchGeofenceAllowedAccountCompletedEventArgs> FetchGeofenceAllowedAccountCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveGeofenceAllowedAccountCompletedEventArgs> SaveGeofenceAllowedAccountCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGeofenceAllowedAccountCompleted;

        /// <summary>
        /// Fetching and saving a standard address each use their own typed args. The configuration
        /// events that follow are separate, so a handler here is not called for configuration
        /// changes.
        /// </summary>
        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStandardAddressCompletedEventArgs> FetchStandardAddressCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveStandardAddressCompletedEventArgs> SaveStandardAddressCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStandardAddressConfigCollectionCompletedEventArgs> FetchStandardAddressConfigCollectionCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchStandardAddressConfigCompletedEventArgs> FetchStandardAddressConfigCompleted;

        public event System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.SaveStandardAddressConfigCompletedEventArgs> SaveStandardAddressConfigCompleted;

        /// <summary>
        /// Deleting a configuration returns plain AsyncCompletedEventArgs, so the handler gets no
        /// updated configuration list. A refreshed list comes only from another completion of
        /// FetchStandardAddressConfigCollectionCompleted.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStandardAddressConfigCompleted;
    }
}
