using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// A month of days, Sunday first, each holding the number of jobs the server counts for it by
    /// the chosen date (DateField: collection, delivery or load date). Picking a day raises
    /// "ForwardNavigate"; the page then opens the day's jobs of the status PageType names.
    /// </summary>
    public class CalendarModel : BaseView
    {
        private ObservableCollection<DayItem> dayCollection = new ObservableCollection<DayItem>();
        private Dictionary<DateTime, int> dayCache = new Dictionary<DateTime, int>();
        private DateTime selectedDate = DateTime.Today;
        private DayItem selectedDay;
        private bool showDetails;
        private DelegateCommand<object> selectDay;
        private DelegateCommand<object> toggleDetails;
        private DelegateCommand<object> nextMonth;
        private DelegateCommand<object> previousMonth;

        public ManifestDateOrder DateField { get; set; }

        public PageType PageType { get; set; }

        /// <summary>
        /// Index in DayCollection of the day picked last, -1 before any pick.
        /// </summary>
        public int LastSelectedIndex { get; private set; } = -1;

        /// <summary>
        /// Set by the page when it opens; the first build of the month then also downloads it.
        /// </summary>
        public bool IsFirstCallout { get; set; }

        public string CalendarBackground { get; set; }
        public string CalendarBackgroundInactive { get; set; }
        public string CalendarSelectedCell { get; set; }
        public string CalendarBackgroundWeekend { get; set; }
        public string CalendarBackgroundToday { get; set; }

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
                OnPropertyChanged("SelectedDayTitle");
            }
        }

        public string SelectedDayTitle
        {
            get { return selectedDay != null && selectedDay.Date.HasValue ? string.Format("{0:dd MMMM yyyy} ({1})", selectedDay.Date.Value, selectedDay.Count) : string.Empty; }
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
                    ClearDayCache();
                    IsFirstCallout = true;
                    RefreshCollections();
                }
            }
        }

        /// <summary>
        /// Whether the status buttons of the picked day show.
        /// </summary>
        public bool ShowDetails
        {
            get { return showDetails; }
            set
            {
                showDetails = value;
                OnPropertyChanged("ShowDetails");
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

        public ICommand ToggleDetails
        {
            get
            {
                if (toggleDetails == null)
                {
                    toggleDetails = new DelegateCommand<object>(arg => ShowDetails = !showDetails);
                }
                return toggleDetails;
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

        public CalendarModel()
        {
            DateField = ManifestDateOrder.Collection;
            PageType = PageType.Collections;
            client.FetchLoadJobDailyCountsCompleted += client_FetchLoadJobDailyCountsCompleted;
        }

        /// <summary>
        /// With the details hidden a picked day opens its jobs at once; with them shown it is only
        /// selected, and the status buttons open it.
        /// </summary>
        private void executeSelectDay(object arg)
        {
            var day = arg as DayItem;
            if (day == null || !day.Date.HasValue)
                return;

            SelectedDay = day;
            LastSelectedIndex = dayCollection.IndexOf(day);
            OnActionCompleted(ViewActionType.None, "UpdateGridIndex");

            if (!showDetails)
            {
                PageType = DateField == ManifestDateOrder.Delivery ? PageType.Deliveries : PageType.Collections;
                OnActionCompleted(ViewActionType.Update, "ForwardNavigate");
            }
        }

        public void ClearDayCache()
        {
            lock (dayCache)
            {
                dayCache.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the month from the counts held and asks the page to redraw it; on the page's
        /// first call the month is then downloaded.
        /// </summary>
        public void RefreshCollections()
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

                OnActionCompleted(ViewActionType.None, "BoundObject");
            });

            if (IsFirstCallout)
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
            };
        }

        public override void Fetch()
        {
            try
            {
                client.FetchLoadJobDailyCountsAsync(Application.CompanyId, Application.SessionId, DateField, MonthStart, MonthEnd);
            }
            catch (Exception x)
            {
                // If starting the request throws, no completed handler will run.
                ErrorLogger.WriteLog(x);
                IsRefreshing = false;
            }
        }

        private void client_FetchLoadJobDailyCountsCompleted(object sender, FetchLoadJobDailyCountsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var counts = CompressionManager.ObjectCollectionFromCompressedXml<DailyCountCollection>(e.Result);
                lock (dayCache)
                {
                    dayCache.Clear();
                    foreach (var count in counts)
                    {
                        dayCache[count.Day.Date] = count.Count;
                    }
                }

                IsRefreshing = false;
                RefreshCollections();
            }
            else
            {
                NotifyError(e.Error, "FetchLoadJobDailyCounts");
                IsRefreshing = false;
            }
        }
    }
}
