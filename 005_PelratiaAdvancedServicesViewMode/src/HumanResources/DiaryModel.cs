using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    /// <summary>
    /// The staff member's diary: a month of days, Sunday first, each showing its timesheet
    /// minutes, leave and expense claims from the local database. Refreshing downloads the month's
    /// timesheets, leave requests and expense claims, one after another, and then rebuilds the
    /// month.
    /// </summary>
    public class DiaryModel : BaseView
    {
        private DataClient.HumanResourcesServiceReference.DataServiceClient humanResourcesClient;
        private ObservableCollection<DayItem> dayCollection = new ObservableCollection<DayItem>();
        private Dictionary<DateTime, DailySummary> dayCache = new Dictionary<DateTime, DailySummary>();
        private DateTime selectedDate = DateTime.Today;
        private DayItem selectedDay;
        private DelegateCommand<object> selectDay;
        private DelegateCommand<object> nextMonth;
        private DelegateCommand<object> previousMonth;

        /// <summary>
        /// Set by the page when it opens; the first build of the month then also downloads it.
        /// </summary>
        public bool IsFirstCallout { get; set; }

        public bool HasInitialised { get; set; }

        public string CalendarBackground { get; set; }
        public string CalendarBackgroundInactive { get; set; }
        public string CalendarSelectedCell { get; set; }
        public string CalendarBackgroundWeekend { get; set; }
        public string CalendarBackgroundToday { get; set; }
        public string CalendarBackgroundRefreshing { get; set; }

        public ObservableCollection<DayItem> DayCollection
        {
            get { return dayCollection; }
        }

        public DayItem SelectedDay
        {
            get { return selectedDay; }
            set
            {
                if (selectedDay != null)
                    selectedDay.IsSelected = false;

                selectedDay = value;

                if (selectedDay != null)
                    selectedDay.IsSelected = true;

                OnPropertyChanged("SelectedDay");
            }
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar and downloads that month.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set
            {
                var monthChanged = value.Year != selectedDate.Year || value.Month != selectedDate.Month;
                selectedDate = value;
                OnPropertyChanged("SelectedDate");

                if (monthChanged && HasInitialised)
                {
                    RefreshCollections(true);
                }
            }
        }

        public ICommand SelectDay
        {
            get
            {
                if (selectDay == null)
                {
                    selectDay = new DelegateCommand<object>(executeSelectDay);
                }

                return selectDay;
            }
        }

        public ICommand NextMonth
        {
            get
            {
                if (nextMonth == null)
                {
                    nextMonth = new DelegateCommand<object>(arg => SelectedDate = selectedDate.AddMonths(1));
                }

                return nextMonth;
            }
        }

        public ICommand PreviousMonth
        {
            get
            {
                if (previousMonth == null)
                {
                    previousMonth = new DelegateCommand<object>(arg => SelectedDate = selectedDate.AddMonths(-1));
                }

                return previousMonth;
            }
        }

        private DateTime MonthStart
        {
            get { return new DateTime(selectedDate.Year, selectedDate.Month, 1); }
        }

        private DateTime MonthEnd
        {
            get { return MonthStart.AddMonths(1).AddDays(-1).EndOfDay(); }
        }

        public DiaryModel()
        {
            humanResourcesClient = DataClient.ServiceReference.ServiceFactory.CreateHumanResourceClient();
            humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeCompleted += HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted;
            humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted;
            humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted += HumanResourcesClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted;
        }

        private void executeSelectDay(object arg)
        {
            var day = arg as DayItem;
            if (day == null || !day.Date.HasValue)
                return;

            SelectedDay = day;
            OnActionCompleted(ViewActionType.Navigate, "ForwardNavigate");
        }

        /// <summary>
        /// Forgets the summaries read so far, so the next build reads every day again.
        /// </summary>
        public void ClearDayCache()
        {
            lock (dayCache)
            {
                dayCache.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the month from the local database and asks the page to redraw it. With fetch,
        /// or on the page's first call, the month is then downloaded.
        /// </summary>
        public void RefreshCollections(bool fetch)
        {
            var days = new List<DayItem>();

            // Padding cells up to the month's first weekday, Sunday first.
            for (int i = 0; i < (int)MonthStart.DayOfWeek; i++)
            {
                days.Add(NewDayItem(null));
            }

            for (var date = MonthStart; date <= MonthEnd; date = date.AddDays(1))
            {
                var day = NewDayItem(date);
                day.Tag = FetchSummary(date);
                if (selectedDay != null && selectedDay.Date == date)
                {
                    day.IsSelected = true;
                    selectedDay = day;
                }
                days.Add(day);
            }

            CurrentDispatcher.BeginInvoke(() =>
            {
                dayCollection.Clear();
                foreach (var day in days)
                {
                    dayCollection.Add(day);
                }

                OnActionCompleted(ViewActionType.BindFailed, "BoundObject");
            });

            if (fetch || IsFirstCallout)
            {
                IsFirstCallout = false;
                Refresh.Execute(null);
            }
        }

        private DayItem NewDayItem(DateTime? date)
        {
            return new DayItem()
            {
                Date = date,
                Background = CalendarBackground,
                BackgroundInactive = CalendarBackgroundInactive,
                BackgroundSelectedCell = CalendarSelectedCell,
                BackgroundWeekend = CalendarBackgroundWeekend,
                BackgroundToday = CalendarBackgroundToday,
                BackgroundRefreshing = CalendarBackgroundRefreshing,
            };
        }

        private DailySummary FetchSummary(DateTime date)
        {
            lock (dayCache)
            {
                DailySummary summary;
                if (!dayCache.TryGetValue(date, out summary))
                {
                    summary = DailySummary.Fetch(date);
                    dayCache[date] = summary;
                }

                return summary;
            }
        }

        private void SetDaysRefreshing(bool isRefreshing)
        {
            foreach (var day in dayCollection)
            {
                if (day.Date.HasValue)
                    day.IsRefreshing = isRefreshing;
            }
        }

        public override void Fetch()
        {
            try
            {
                BeginRefresh();
                SetDaysRefreshing(true);
                humanResourcesClient.FetchStaffTimeSheetsForStaffDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            catch (Exception x)
            {
                // If starting the first request throws, no completed handler will run.
                ErrorLogger.WriteLog(x);
                EndFetch();
            }
        }

        private void HumanResourcesClient_FetchStaffTimeSheetsForStaffDateRangeCompleted(object sender, FetchStaffTimeSheetsForStaffDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                foreach (var timeSheet in CompressionManager.ObjectCollectionFromCompressedXml<AdvancedServices.HumanResources.TimesheetShiftRecordCollection>(e.Result))
                {
                    timeSheet.Save();
                }

                humanResourcesClient.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            else
            {
                NotifyError(e.Error, "FetchStaffTimeSheetsForStaffDateRange");
                EndFetch();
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

                humanResourcesClient.FetchExpenseClaimCollectionForStaffOnDateRangeAsync(Core.Application.CompanyId, ClientDataCache.Staff.Id, MonthStart, MonthEnd);
            }
            else
            {
                NotifyError(e.Error, "FetchLeaveRequestCollectionForStaffOnDateRange");
                EndFetch();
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

                // Only now is every day's summary read again.
                ClearDayCache();
                EndFetch();
                RefreshCollections(false);
            }
            else
            {
                NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
                EndFetch();
            }
        }

        private void EndFetch()
        {
            SetDaysRefreshing(false);
            IsRefreshing = false;
            WindowManager.HideWaitDialog();
        }
    }
}
