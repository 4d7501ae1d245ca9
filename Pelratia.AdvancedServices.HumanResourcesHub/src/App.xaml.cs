/*
 * Starts the Xamarin.Forms app for the human resources hub and maps six named update actions to
 * static handlers that bring local records up to date and alert the user. Each handler receives
 * one string whose fields are separated by hyphens, and five of them read a numeric id from it.
 * Four handlers create a human resources service client, attach OpenCompleted, a fetch-completed
 * handler and CloseCompleted, and then call OpenAsync so the fetch runs only once the channel is
 * open. The client variable is captured by all of those lambdas and set to null once the channel
 * is closed or aborted, so the lambdas share and check that one reference. Handlers wrap their
 * work and their event lambdas in try blocks that log exceptions through ErrorLogger instead of
 * rethrowing.
 */
using System;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.HumanResourcesHub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : BaseApplication
    {
        private const string ExpenseClaimStatusChangedMessage = "EXPENSE CLAIM - @Title|Claim for @Cost on @Date has been updated to @Status";
        private const string LeaveRequestStatusChangedMessage = "LEAVE REQUEST - @Title|Request beginning @Date has updated to @Status";
        /// <summary>
        /// Has no status token; both values come directly from the hyphen-separated update
        /// argument.
        /// </summary>
        private const string DocumentPublishMessage = "NEW DOCUMENT RECEIVED|@DocumentName|@DocumentDate";

        /// <summary>
        /// Order matters: the theme and local database are set up, then application identity and
        /// authentication method, then action registration, and MainPage is constructed last, after
        /// all of those steps have run.
        /// </summary>
        public App()
        {
            // Loads the XAML, which the XamlCompilation attribute compiles at build time, before
            // any resource or theme is touched.
            InitializeComponent();
            Pelratia.Common.Styles.ThemeManager.Apply(ThemeMode.HumanResources);
            Pelratia.AdvancedServices.Core.Application.InitializeDatabase();
            MasApplication.Current.ApplicationIdentifier = "com.pelratia.advancedservices.humanresourceshub";
            MasApplication.Current.AuthenticationMethod = AuthenticationMethods.Staff;
            RegisterActions();
            MainPage = new Pelratia.AdvancedServices.HumanResourcesHub.Pages.MainPage();
        }

        protected override void OnStart()
        {
            // Runs on every start, after the constructor's ThemeManager call, so the platform
            // theme from DependencyService is applied on top.
            DependencyService.Get<IPelratiaEnvironment>().ApplyTheme();
        }

        #region Deep Linking

        /// <summary>
        /// Each key string is the name a handler is registered under; every handler receives the
        /// update's argument as a single string, so a renamed key no longer reaches its handler.
        /// </summary>
        protected override void OnRegisterActions()
        {
            UpdateActionManager.Current.RegisterAction("ExpenseClaimStatusChanged", ExpenseClaimStatusChanged);
            UpdateActionManager.Current.RegisterAction("LeaveRequestStatusChanged", LeaveRequestStatusChanged);
            UpdateActionManager.Current.RegisterAction("DocumentPublished", DocumentPublishReceived);
            UpdateActionManager.Current.RegisterAction("StaffChanged", StaffChanged);
            UpdateActionManager.Current.RegisterAction("PublishedDocumentDeleted", PublishedDocumentDeleted);
            UpdateActionManager.Current.RegisterAction("PublishedDocumentDatesChanged", PublishedDocumentDatesChanged);
        }

        /// <summary>
        /// Does two things at once: starts a service fetch that replaces the local claim, and
        /// immediately sets the local status and shows a notification. For arg "42-Pending", id is
        /// 42, the claim's status is set to Pending and saved, and no notification is shown.
        /// </summary>
        private static void ExpenseClaimStatusChanged(string arg)
        {
            // A null argument is ignored without logging.
            if (arg == null)
                return;

            try
            {
                // Field 0 is the id, field 1 the status name; a non-numeric or oversized id throws
                // from Convert.ToInt64 and is logged by the outer catch.
                var updatedParams = arg.Split(new[] { '-' });
                var id = Convert.ToInt64(updatedParams[0]);

                // A new client is created for each update and is not shared with other handlers.
                var humanResourceClient = ServiceFactory.CreateHumanResourceClient();
                humanResourceClient.OpenCompleted += (sender, e) =>
                {
                    try
                    {
                        // The fetch is requested only if the channel opened; on error the client
                        // is aborted, no fetch runs, and FetchExpenseClaimCompleted is never
                        // raised.
                        if (e.Error == null)
                            humanResourceClient.FetchExpenseClaimAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, id);
                        else
                            humanResourceClient.Abort();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };

                humanResourceClient.FetchExpenseClaimCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error == null)
                        {
                            // The result is compressed XML that is turned into an ExpenseClaim,
                            // saved, and then announced to DriverNotificationManager by id.
                            var expenseClaim = CompressionManager.ObjectFromCompressedXml<HumanResources.ExpenseClaim>(e.Result);
                            expenseClaim.Save();
                            DriverNotificationManager.OnExpenseClaimStatusChanged(id);
                        }
                        else
                            ErrorLogger.WriteLog(e.Error);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                    finally
                    {
                        // Cleanup by channel state: Closed or Closing just drops the reference,
                        // Faulted needs Abort because a faulted channel cannot be closed normally,
                        // and anything else is closed asynchronously and finished in
                        // CloseCompleted.
                        if (humanResourceClient.State == System.ServiceModel.CommunicationState.Closed || humanResourceClient.State == System.ServiceModel.CommunicationState.Closing)
                        {
                            humanResourceClient = null;
                        }
                        else if (humanResourceClient.State == System.ServiceModel.CommunicationState.Faulted)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                        else
                        {
                            humanResourceClient.CloseAsync();
                        }
                    }
                };

                humanResourceClient.CloseCompleted += (sender, e) =>
                {
                    try
                    {
                        // The null check stops a second release when the reference was already
                        // dropped.
                        if (humanResourceClient != null)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                    }
                };

                // All three handlers must be attached before this call. OpenAsync returns at once,
                // so the local update below runs before the fetch result arrives, and the Save in
                // the fetch handler can later overwrite it.
                humanResourceClient.OpenAsync();

                // The initial value is only a default for the out parameter. Enum.TryParse is
                // case-sensitive and also accepts numeric text. A missing second field throws
                // IndexOutOfRangeException here, after the fetch has already been started.
                var expenseStatus = HumanResources.ExpenseStatus.Pending;
                if (Enum.TryParse(updatedParams[1], out expenseStatus))
                {
                    var expenseClaim = HumanResources.ExpenseClaim.Fetch(id);
                    // When the fetched claim reports IsNew, nothing is changed locally and no
                    // notification is shown; the service fetch still runs.
                    if (!expenseClaim.IsNew)
                    {
                        expenseClaim.Status = expenseStatus;
                        expenseClaim.Save();

                        // Pending updates are saved but not announced.
                        if (expenseStatus != HumanResources.ExpenseStatus.Pending)
                        {
                            var message = ExpenseClaimStatusChangedMessage;
                            // The pound sign is fixed, and Amount uses its default ToString
                            // formatting.
                            message = message.Replace("@Cost", "£" + expenseClaim.Amount.ToString());
                            // "d" gives the short date pattern of the culture supplied by the
                            // platform language manager.
                            message = message.Replace("@Date", expenseClaim.Date.ToString("d", DependencyService.Get<IPlatformLanguageManager>().GetCurrentCultureInfo()));
                            // For status text s and Amount 12.50 the result is "EXPENSE CLAIM -
                            // S|Claim for £12.50 on <short date> has been updated to "s"", where
                            // the title is s upper-cased and the body quotes s as received.
                            message = message.Replace("@Status", string.Format("\"{0}\"", updatedParams[1]));
                            message = message.Replace("@Title", updatedParams[1].ToUpper());

                            DependencyService.Get<INotification>().ShowNotification(message);
                        }
                    }
                }
                else
                    throw new InvalidCastException(string.Format("{0} is not a valid cast for expense status", updatedParams[1]));

            }
            catch (Exception ex)
            {
                // Every failure in this method, including the InvalidCastException raised for an
                // unparseable status, ends here as a log entry only.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as ExpenseClaimStatusChanged for leave requests: a fetch runs
        /// in parallel with an immediate local status update, and the notification quotes the
        /// request's start date instead of an amount.
        /// </summary>
        private static void LeaveRequestStatusChanged(string arg)
        {
            if (arg == null)
                return;

            try
            {
                var updatedParams = arg.Split(new[] { '-' });
                var id = Convert.ToInt64(updatedParams[0]);

                var humanResourceClient = ServiceFactory.CreateHumanResourceClient();
                humanResourceClient.OpenCompleted += (sender, e) =>
                {
                    try
                    {
                        // If the open fails, the client is aborted and no fetch is issued.
                        if (e.Error == null)
                            humanResourceClient.FetchLeaveRequestAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, id);
                        else
                            humanResourceClient.Abort();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };

                humanResourceClient.FetchLeaveRequestCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error == null)
                        {
                            // The fetched request replaces the local copy and may arrive after the
                            // local status change below has already been saved.
                            var leaveRequest = CompressionManager.ObjectFromCompressedXml<HumanResources.LeaveRequest>(e.Result);
                            leaveRequest.Save();
                            DriverNotificationManager.OnLeaveRequestStatusChanged(id);
                        }
                        else
                            ErrorLogger.WriteLog(e.Error);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                    finally
                    {
                        if (humanResourceClient.State == System.ServiceModel.CommunicationState.Closed || humanResourceClient.State == System.ServiceModel.CommunicationState.Closing)
                        {
                            humanResourceClient = null;
                        }
                        else if (humanResourceClient.State == System.ServiceModel.CommunicationState.Faulted)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                        else
                        {
                            humanResourceClient.CloseAsync();
                        }
                    }
                };

                humanResourceClient.CloseCompleted += (sender, e) =>
                {
                    try
                    {
                        if (humanResourceClient != null)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                    }
                };

                humanResourceClient.OpenAsync();

                // The same parsing rules as for expense status apply: the comparison is
                // case-sensitive, numeric text is accepted, and a missing field is logged as an
                // index error.
                var leaveStatus = HumanResources.LeaveStatus.Pending;
                if (Enum.TryParse(updatedParams[1], out leaveStatus))
                {
                    var leaveRequest = HumanResources.LeaveRequest.Fetch(id);
                    if (!leaveRequest.IsNew)
                    {
                        leaveRequest.Status = leaveStatus;
                        leaveRequest.Save();

                        // Pending updates are saved silently; any other parsed status shows a
                        // notification.
                        if (leaveStatus != HumanResources.LeaveStatus.Pending)
                        {
                            var message = LeaveRequestStatusChangedMessage;
                            // FromTime is formatted as a short date in the platform culture.
                            message = message.Replace("@Date", leaveRequest.FromTime.ToString("d", DependencyService.Get<IPlatformLanguageManager>().GetCurrentCultureInfo()));
                            message = message.Replace("@Status", string.Format("\"{0}\"", updatedParams[1]));
                            message = message.Replace("@Title", updatedParams[1].ToUpper());

                            DependencyService.Get<INotification>().ShowNotification(message);
                        }
                    }
                }
                else
                    throw new InvalidCastException(string.Format("{0} is not a valid cast for leave status", updatedParams[1]));

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The notification is deferred until the staff document records have been downloaded, so
        /// the menu refresh sees the new records.
        /// </summary>
        private static void DocumentPublishReceived(string arg)
        {
            if (arg == null)
                return;

            try
            {
                // No service client is used here; DocumentHelper raises
                // StaffDocumentRecordsDownloaded when the fetch finishes.
                var documentHelper = new DocumentHelper();
                documentHelper.StaffDocumentRecordsDownloaded += (sender, e) =>
                {
                    try
                    {
                        // The argument is split only when the download event fires. Field 0 is the
                        // name and field 1 the date, so for "Pay-Slip-June" the name is "Pay" and
                        // the date is "Slip". A missing second field throws, and the exception is
                        // logged inside this handler.
                        var docParams = arg.Split(new[] { '-' });
                        var message = DocumentPublishMessage;
                        message = message.Replace("@DocumentName", docParams[0]);
                        message = message.Replace("@DocumentDate", docParams[1]);

                        DependencyService.Get<INotification>().ShowNotification(message);
                        DriverNotificationManager.OnDocumentPublished();
                        WindowManager.RefreshMenu();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };
                // The event handler is attached before this call so that the completion cannot be
                // missed.
                documentHelper.FetchDocumentsForStaff();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Refetches the staff record for the id in field 0 and either logs the user out or
        /// rebuilds the menu, depending on the record's permission flags.
        /// </summary>
        private static void StaffChanged(string arg)
        {
            if (arg == null)
                return;

            try
            {
                var updatedParams = arg.Split(new[] { '-' });
                var staffId = Convert.ToInt64(updatedParams[0]);

                var humanResourceClient = ServiceFactory.CreateHumanResourceClient();
                humanResourceClient.OpenCompleted += (sender, e) =>
                {
                    try
                    {
                        // Unlike the expense and leave handlers, a failed open here goes through
                        // the same state-based cleanup used elsewhere after a fetch.
                        if (e.Error == null)
                            humanResourceClient.FetchStaffAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, staffId);
                        else
                        {
                            if (humanResourceClient.State == System.ServiceModel.CommunicationState.Closed || humanResourceClient.State == System.ServiceModel.CommunicationState.Closing)
                            {
                                humanResourceClient = null;
                            }
                            else if (humanResourceClient.State == System.ServiceModel.CommunicationState.Faulted)
                            {
                                humanResourceClient.Abort();
                                humanResourceClient = null;
                            }
                            else
                            {
                                humanResourceClient.CloseAsync();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                        // After a logged exception the reference is dropped without aborting the
                        // channel.
                        humanResourceClient = null;
                    }
                };

                // Logs any close error before releasing the channel.
                humanResourceClient.CloseCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error != null)
                            Pelratia.Base.ErrorLogger.WriteLog(e.Error);

                        if (humanResourceClient != null)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                        humanResourceClient = null;
                    }
                };

                humanResourceClient.FetchStaffCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error == null)
                        {
                            // The saved record is followed by clearing the team admin cache, so
                            // later reads cannot use stale permission data.
                            var staff = CompressionManager.ObjectFromCompressedXml<HumanResources.Staff>(e.Result);
                            staff.Save();

                            ClientDataCache.ClearTeamAdminCache();

                            // When all four permission flags are false, the user is logged out and
                            // told that the licence was removed. Otherwise the current MainPage is
                            // cast to the hub's MainPage and its menu refreshed; if that cast
                            // fails, the exception is logged and the close below is skipped.
                            if (staff.AllowLeaveRequests == false && staff.AllowExpenseClaims == false && staff.AllowTimesheets == false && staff.LicensedForDocumentAccess == false)
                            {
                                MasApplication.Current.Logout();
                                DependencyService.Get<INotification>().ShowNotification("Your licence for Team Admin has been removed");
                            }
                            else
                            {                                
                                ((Pelratia.AdvancedServices.HumanResourcesHub.Pages.MainPage)Xamarin.Forms.Application.Current.MainPage).RefreshMenu();
                            }

                            // The channel is closed only on success; a fetch error aborts it
                            // instead, and CloseCompleted is not raised.
                            humanResourceClient.CloseAsync();
                        }
                        else
                            humanResourceClient.Abort();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };
                // OpenAsync is called only after every event handler has been attached.
                humanResourceClient.OpenAsync();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Runs synchronously with no service call: it removes the local recipient row and
        /// refreshes the document state and menu.
        /// </summary>
        private static void PublishedDocumentDeleted(string arg)
        {
            if (arg == null)
                return;

            try
            {
                var updatedParams = arg.Split(new[] { '-' });
                // The id comes from field 1 and field 0 is not used; for "7-15" recipient 15 is
                // deleted.
                var publishedDocumentRecipientId = Convert.ToInt64(updatedParams[1]);

                // Zero or negative ids skip the delete, but the notification manager and menu are
                // still refreshed.
                if (publishedDocumentRecipientId > 0)
                {
                    Compliance.PublishedDocumentRecipient.Delete(publishedDocumentRecipientId);
                }

                DriverNotificationManager.OnDocumentPublished();
                WindowManager.RefreshMenu();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Refetches the recipient named in field 1 and rewrites it locally, using the same open,
        /// fetch and close sequence as StaffChanged.
        /// </summary>
        private static void PublishedDocumentDatesChanged(string arg)
        {
            if (arg == null)
                return;

            try
            {
                var updatedParams = arg.Split(new[] { '-' });
                // Field 0 is ignored here, so an argument with no hyphen throws and is logged.
                var publishedDocumentRecipientId = Convert.ToInt64(updatedParams[1]);

                var humanResourceClient = ServiceFactory.CreateHumanResourceClient();
                humanResourceClient.OpenCompleted += (sender, e) =>
                {
                    try
                    {
                        // The fetch is issued only after a successful open; a failed open releases
                        // the client according to its state.
                        if (e.Error == null)
                            humanResourceClient.FetchPublishedDocumentRecipientAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, publishedDocumentRecipientId);
                        else
                        {
                            if (humanResourceClient.State == System.ServiceModel.CommunicationState.Closed || humanResourceClient.State == System.ServiceModel.CommunicationState.Closing)
                            {
                                humanResourceClient = null;
                            }
                            else if (humanResourceClient.State == System.ServiceModel.CommunicationState.Faulted)
                            {
                                humanResourceClient.Abort();
                                humanResourceClient = null;
                            }
                            else
                            {
                                humanResourceClient.CloseAsync();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                        humanResourceClient = null;
                    }
                };

                // Logs any close error and then releases the shared client reference.
                humanResourceClient.CloseCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error != null)
                            Pelratia.Base.ErrorLogger.WriteLog(e.Error);

                        if (humanResourceClient != null)
                        {
                            humanResourceClient.Abort();
                            humanResourceClient = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                        humanResourceClient = null;
                    }
                };

                humanResourceClient.FetchPublishedDocumentRecipientCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error == null)
                        {
                            // Delete is called before Save on the fetched recipient. The
                            // notification manager and menu are refreshed only after both calls
                            // return.
                            var publishedDocumentRecipient = CompressionManager.ObjectFromCompressedXml<Compliance.PublishedDocumentRecipient>(e.Result);
                            publishedDocumentRecipient.Delete();
                            publishedDocumentRecipient.Save();

                            DriverNotificationManager.OnDocumentPublished();
                            WindowManager.RefreshMenu();

                            // The channel is closed only on success; a fetch error aborts it
                            // instead.
                            humanResourceClient.CloseAsync();
                        }
                        else
                            humanResourceClient.Abort();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                };
                // OpenAsync is called only after all three event handlers are attached, and it
                // returns before the fetch completes.
                humanResourceClient.OpenAsync();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion
    }
}
