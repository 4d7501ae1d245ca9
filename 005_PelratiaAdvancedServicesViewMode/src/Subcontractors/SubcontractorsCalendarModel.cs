using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// A month of days, Sunday first, each holding the number of loads the server counts for it:
    /// the whole subcontractor company's (CompanyResource, Jobs, DailySummary) or the signed-in
    /// user's own (Driver). Tapping a day selects it and asks the page to open that day.
    /// </summary>
    public class SubcontractorsCalendarModel : BaseView
    {
        private ObservableCollection<DayItem> dayCollection = new ObservableCollection<DayItem>();
        private Dictionary<DateTime, int> dayCache = new Dictionary<DateTime, int>();
        private DateTime selectedDate = DateTime.Today;
        private DayItem selectedDay;
        private DelegateCommand<object> selectDay;
        private DelegateCommand<object> nextMonth;
        private DelegateCommand<object> previousMonth;

        /// <summary>
        /// Set from the page's "CalendarSource" parameter.
        /// </summary>
        public CalendarSource CalendarSource { get; set; }

        /// <summary>
        /// Set by the page when it opens; the first build of the month then also downloads it.
        /// </summary>
        public bool IsFirstCallout { get; set; }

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

                if (monthChanged && dayCollection.Count > 0)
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
            get { return MonthStart.AddMonths(1).AddDays(-1); }
        }

        public SubcontractorsCalendarModel()
        {
            jobClient.FetchSubcontactorDailyCountCompleted += jobClient_FetchDailyCountCompleted;
            jobClient.FetchSubcontactorMobileUserDailyCountCompleted += jobClient_FetchMobileUserDailyCountCompleted;
        }

        private void executeSelectDay(object arg)
        {
            var day = arg as DayItem;
            if (day == null || !day.Date.HasValue)
                return;

            SelectedDay = day;
            OnActionCompleted(ViewActionType.Action, "ForwardNavigate");
        }

        /// <summary>
        /// Forgets the counts read so far, so the next build shows the month empty until it is
        /// downloaded again.
        /// </summary>
        public void ClearDayCache()
        {
            lock (dayCache)
            {
                dayCache.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the month from the counts held and asks the page to redraw it. With fetch, or
        /// on the page's first call, the month is then downloaded.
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
                lock (dayCache)
                {
                    int count;
                    day.Count = dayCache.TryGetValue(date, out count) ? count : 0;
                }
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

                OnActionCompleted(ViewActionType.Update, "BoundObject");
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
                SetDaysRefreshing(true);
                if (CalendarSource == CalendarSource.Driver)
                {
                    jobClient.FetchSubcontactorMobileUserDailyCountAsync(Application.CompanyId, (int)Application.UserId, MonthStart, MonthEnd);
                }
                else
                {
                    jobClient.FetchSubcontactorDailyCountAsync(Application.CompanyId, MonthStart, MonthEnd);
                }
            }
            catch (Exception x)
            {
                // If starting the request throws, no completed handler will run.
                ErrorLogger.WriteLog(x);
                EndFetch();
            }
        }

        private void jobClient_FetchDailyCountCompleted(object sender, FetchSubcontactorDailyCountCompletedEventArgs e)
        {
            LoadCounts(e.Error, e.Error == null ? e.Result : null, "FetchSubcontactorDailyCount");
        }

        private void jobClient_FetchMobileUserDailyCountCompleted(object sender, FetchSubcontactorMobileUserDailyCountCompletedEventArgs e)
        {
            LoadCounts(e.Error, e.Error == null ? e.Result : null, "FetchSubcontactorMobileUserDailyCount");
        }

        private void LoadCounts(Exception error, string result, string source)
        {
            if (error == null)
            {
                var counts = CompressionManager.ObjectCollectionFromCompressedXml<DailyCountCollection>(result);
                lock (dayCache)
                {
                    dayCache.Clear();
                    foreach (var count in counts)
                    {
                        dayCache[count.Day.Date] = count.Count;
                    }
                }

                EndFetch();
                RefreshCollections(false);
            }
            else
            {
                NotifyError(error, source);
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
