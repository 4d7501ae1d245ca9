/*
 * Holds one selected diary day and a DailySummary for it, with commands to step a day forward or
 * back and to ask for a view change through OnActionCompleted. Fetch runs three service calls in a
 * fixed chain: timesheets, then leave requests, then expense claims. Each completion handler saves
 * the decompressed records and only then starts the next call, and the last one reloads the
 * summary and hides the wait dialog. A failure at any step reports the error, clears IsRefreshing
 * and forces the wait dialog closed, which ends the chain.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class DiaryDaySelectionModel : BaseView
    {
        /// <summary>
        /// Starts at the current local time, including time of day. Fetch queries with
        /// SelectedDate.Date and EndOfDay, so the range always covers the whole calendar day.
        /// </summary>
        DateTime selectedDate = DateTime.Now;
        private DataServiceClient humanResourcesClient;

        DailySummary dailySummary;

        public DateTime SelectedDate
        {
            get
            {
                return selectedDate;
            }

            set
            {
                if (this.OnPropertyChanging(selectedDate, value))
                {
                    selectedDate = value;
                    OnPropertyChanged("SelectedDate");
                }

                // Runs on every assignment, even when OnPropertyChanging turns the value away, so
                // assigning the same date still reloads the summary.
                RefreshSummary();
            }
        }

        public DailySummary DailySummary
        {
            get
            {
                return dailySummary;
            }

            set
            {
                // RefreshSummary assigns this from a Task.Run thread, so the change notification
                // is raised on that thread rather than the caller's.
                if (this.OnPropertyChanging(dailySummary, value))
                {
                    dailySummary = value;
                    OnPropertyChanged("DailySummary");
                }
            }
        }

        DelegateCommand<object> nextDay;

        public System.Windows.Input.ICommand NextDay
        {
            get
            {
                if (nextDay == null)
                {
                    nextDay = new DelegateCommand<object>(executeNextDay);
                }

                return nextDay;
            }
        }

        private void executeNextDay(object arg)
        {
            // Goes through the property rather than the field, so change notification and the
            // summary reload both happen. AddDays keeps the time of day.
            SelectedDate = SelectedDate.AddDays(1);
        }

        DelegateCommand<object> previousDay;

        public System.Windows.Input.ICommand PreviousDay
        {
            get
            {
                if (previousDay == null)
                {
                    previousDay = new DelegateCommand<object>(executePreviousDay);
                }

                return previousDay;
            }
        }

        private void executePreviousDay(object arg)
        {
            SelectedDate = SelectedDate.AddDays(-1);
        }

        DelegateCommand<object> navigation;

        public System.Windows.Input.ICommand Navigation
        {
            get
            {
                if (navigation == null)
                {
                    navigation = new DelegateCommand<object>(executeNavigation);
                }

                return navigation;
            }
        }

        private void executeNavigation(object arg)
        {
            // The argument is turned into the view name with ToString, so a null argument throws
            // here.
            OnActionCompleted(ViewActionType.ChangeView, arg.ToString());
        }

        DelegateCommand<object> close;

        public System.Windows.Input.ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }

                return close;
            }
        }

        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.ChangeView, "Close");
        }

        public DiaryDaySelectionModel()
        {
            // One client per model. The three completion handlers wired below carry Fetch's chain
            // from one call to the next.
            humanResourcesClient = DataClient.ServiceReference.ServiceFactory.CreateHumanResourceClient();
            humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted;
            humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted;
            humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeCompleted += HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted;
            // Both status messages lead to the same refresh. The message payload is ignored.
            MessagingCenter.Subscribe<object>(this, "LeaveRequestStatusChanged", OnStatusChanged);
            MessagingCenter.Subscribe<object>(this, "ExpenseClaimStatusChanged", OnStatusChanged);
        }

        public override void Initialize()
        {
            base.Initialize();
            // Loads the summary for the starting date without calling the service.
            RefreshSummary();
        }

        public void OnStatusChanged(object id)
        {
            try
            {
                // Runs the Refresh command from the base class. Exceptions are logged here so they
                // do not reach the message sender.
                Refresh.Execute(null);
            }
            catch (Exception x)
            {
                ErrorLogger.WriteLog(x);
            }
        }

        public void RefreshSummary()
        {
            // Fire-and-forget: nothing awaits this task, so its exceptions are caught and logged
            // inside it.
            Task.Run(() =>
            {
                try
                {
                    // Reads the field when the task runs, so a date changed in the meantime is the
                    // one that gets loaded.
                    DailySummary = AdvancedServices.HumanResources.DailySummary.Fetch(selectedDate);
                }
                catch (Exception x)
                {
                    ErrorLogger.WriteLog(x);
                }
            });
        }

        public override void Fetch()
        {
            try
            {
                WindowManager.ShowWaitDialog();
                BeginRefresh();
                // For example, a SelectedDate of 14:30 on some day queries from midnight to
                // EndOfDay of that same day for the cached staff member.
                humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, SelectedDate.Date, SelectedDate.EndOfDay());
            }
            catch (Exception x)
            {
                ErrorLogger.WriteLog(x);
                IsRefreshing = false;
                // The wait dialog is forced closed here, while the success path at the end of the
                // chain uses HideWaitDialog.
                WindowManager.ForceWaitDialogClosed();
            }
        }

        private void HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted(object sender, FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // e.Result holds compressed XML, which is turned back into a collection. Each
                // record is saved before the next request starts.
                foreach (var timeSheet in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.TimesheetShiftRecordCollection>(e.Result))
                {
                    timeSheet.Save();
                }

                // The next request re-reads SelectedDate. If the date changes partway through the
                // chain, the later steps query the new day.
                humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, SelectedDate.Date, SelectedDate.EndOfDay());
            }
            else
            {
                NotifyError(e.Error, "FetchStaffTimeSheetsForStaffDateRange");
                IsRefreshing = false;
                WindowManager.ForceWaitDialogClosed();
            }
        }

        private void HumanResourcesClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted(object sender, FetchLeaveRequestCollectionForStaffOnDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var leaveRequest in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.LeaveRequestCollection>(e.Result))
                {
                    leaveRequest.Save();
                }

                // Reached only after every leave request has been saved without an exception.
                humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, SelectedDate.Date, SelectedDate.EndOfDay());
            }
            else
            {
                NotifyError(e.Error, "FetchLeaveRequestCollectionForStaffOnDateRange");
                IsRefreshing = false;
                WindowManager.ForceWaitDialogClosed();
            }
        }

        private void HumanResourcesClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted(object sender, FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var expenseClaim in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.ExpenseClaimCollection>(e.Result))
                {
                    expenseClaim.Save();
                }

                // Runs after all three kinds of record are saved, so the summary sees the new
                // data. It runs in the background, so IsRefreshing is cleared below before the
                // summary has finished loading.
                RefreshSummary();

                IsRefreshing = false;
                WindowManager.HideWaitDialog();
            }
            else
            {
                // The operation name passed in tells which step of the chain failed.
                NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
                IsRefreshing = false;
                WindowManager.ForceWaitDialogClosed();
            }
        }
    }
}
