using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The driver's month of loads (DriverCalendar): a month of days, Sunday first, each tagged with the state of its
    /// stored manifests (DailyStateSummary: new, amended, acknowledged, deleted) for the vehicle driven, or for the
    /// driver when no vehicle is taken. Picking a day opens its loads. Built the way the diary's DiaryModel is.
    /// </summary>
    public class DriverCalendarModel : BaseView
    {
        private ObservableCollection<DayItem> dayCollection = new ObservableCollection<DayItem>();
        private Dictionary<DateTime, DailyStateSummary> dayCache = new Dictionary<DateTime, DailyStateSummary>();
        private DateTime selectedDate = DateTime.Today;
        private DayItem selectedDay;

        public bool IsFirstCallout { get; set; }

        public bool HasInitialised { get; set; }

        /// <summary>
        /// True while the page is shown.
        /// </summary>
        public bool OnScreen { get; set; }

        public string CalendarBackground { get; set; }
        public string CalendarBackgroundInactive { get; set; }
        public string CalendarSelectedCell { get; set; }
        public string CalendarBackgroundWeekend { get; set; }
        public string CalendarBackgroundToday { get; set; }
        public string CalendarBackgroundRefreshing { get; set; }

        public ObservableCollection<DayItem> DayCollection => dayCollection;

        public DayItem SelectedDay
        {
            get
            {
                return selectedDay;
            }
            set
            {
                if (selectedDay != null)
                    selectedDay.IsSelected = false;

                selectedDay = value;

                if (selectedDay != null)
                    selectedDay.IsSelected = true;

                OnPropertyChanged(nameof(SelectedDay));
            }
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar.
        /// </summary>
        public DateTime SelectedDate
        {
            get
            {
                return selectedDate;
            }
            set
            {
                var monthChanged = value.Year != selectedDate.Year || value.Month != selectedDate.Month;
                selectedDate = value;
                OnPropertyChanged(nameof(SelectedDate));

                if (monthChanged && HasInitialised)
                    RefreshCollections(false);
            }
        }

        public ICommand SelectDay => new DelegateCommand<object>(arg =>
        {
            var day = arg as DayItem;
            if (day == null || !day.Date.HasValue)
                return;

            SelectedDay = day;
            OnActionCompleted(ViewActionType.Navigation, "ForwardNavigate");
        });

        public ICommand NextMonth => new DelegateCommand<object>(arg => SelectedDate = selectedDate.AddMonths(1));

        public ICommand PreviousMonth => new DelegateCommand<object>(arg => SelectedDate = selectedDate.AddMonths(-1));

        private DateTime MonthStart => new DateTime(selectedDate.Year, selectedDate.Month, 1);

        public void ClearDayCache()
        {
            lock (dayCache)
            {
                dayCache.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the month from the stored manifests and asks the page to redraw it ("BoundObject"); with fetch the
        /// stored summaries are read again.
        /// </summary>
        public void RefreshCollections(bool fetch)
        {
            if (fetch)
                ClearDayCache();

            var days = new List<DayItem>();

            for (int i = 0; i < (int)MonthStart.DayOfWeek; i++)
            {
                days.Add(NewDayItem(null));
            }

            for (var date = MonthStart; date < MonthStart.AddMonths(1); date = date.AddDays(1))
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

                OnActionCompleted(ViewActionType.BoundObject, "BoundObject");
            });

            IsFirstCallout = false;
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

        private DailyStateSummary FetchSummary(DateTime date)
        {
            lock (dayCache)
            {
                DailyStateSummary summary;
                if (!dayCache.TryGetValue(date, out summary))
                {
                    var registration = DriverSettings.Current.CurrentVehicleRegistration;
                    var driver = DriverSettings.Current.Driver;

                    summary = !string.IsNullOrEmpty(registration) || driver == null
                        ? DailyStateSummary.Fetch(date, registration)
                        : DailyStateSummary.FetchByDriver(date, driver.Id.ToString());
                    dayCache[date] = summary;
                }

                return summary;
            }
        }

        public override void Fetch()
        {
            RefreshCollections(true);
        }
    }
}
