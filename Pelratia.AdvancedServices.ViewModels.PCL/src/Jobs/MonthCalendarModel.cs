using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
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
    /// The part the month calendars share: a month of days, Sunday first, padded up to the month's first weekday, with
    /// the selected day, the month navigation and the day cells' colours. Each calendar fills its days and says what
    /// picking a day and moving into another month do.
    /// </summary>
    public abstract class MonthCalendarModel : BaseView
    {
        protected ObservableCollection<DayItem> dayCollection = new ObservableCollection<DayItem>();
        protected DateTime selectedDate = DateTime.Today;
        protected DayItem selectedDay;
        private DelegateCommand<object> selectDay;
        private DelegateCommand<object> nextMonth;
        private DelegateCommand<object> previousMonth;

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

        public virtual DayItem SelectedDay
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
        /// Moving into another month, once the month is built, calls OnMonthChanged.
        /// </summary>
        public DateTime SelectedDate
        {
            get { return selectedDate; }
            set
            {
                var monthChanged = value.Year != selectedDate.Year || value.Month != selectedDate.Month;
                selectedDate = value;
                OnPropertyChanged("SelectedDate");

                if (monthChanged && IsBuilt)
                {
                    OnMonthChanged();
                }
            }
        }

        /// <summary>
        /// Picking a day with a date calls OnDaySelected.
        /// </summary>
        public ICommand SelectDay
        {
            get
            {
                if (selectDay == null)
                {
                    selectDay = new DelegateCommand<object>(arg =>
                    {
                        var day = arg as DayItem;
                        if (day != null && day.Date.HasValue)
                            OnDaySelected(day);
                    });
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

        protected DateTime MonthStart
        {
            get { return new DateTime(selectedDate.Year, selectedDate.Month, 1); }
        }

        protected virtual DateTime MonthEnd
        {
            get { return MonthStart.AddMonths(1).AddDays(-1); }
        }

        /// <summary>
        /// Whether the month has been built; only then does moving into another month rebuild it.
        /// </summary>
        protected virtual bool IsBuilt
        {
            get { return dayCollection.Count > 0; }
        }

        protected abstract void OnDaySelected(DayItem day);

        protected abstract void OnMonthChanged();

        /// <summary>
        /// The month's cells: padding cells up to the month's first weekday, Sunday first, then each day, filled by
        /// fill; the selected day's date stays selected.
        /// </summary>
        protected List<DayItem> BuildDays(Action<DayItem, DateTime> fill)
        {
            var days = new List<DayItem>();

            for (int i = 0; i < (int)MonthStart.DayOfWeek; i++)
            {
                days.Add(NewDayItem(null));
            }

            for (var date = MonthStart; date < MonthStart.AddMonths(1); date = date.AddDays(1))
            {
                var day = NewDayItem(date);
                fill(day, date);
                if (selectedDay != null && selectedDay.Date == date)
                {
                    day.IsSelected = true;
                    selectedDay = day;
                }
                days.Add(day);
            }

            return days;
        }

        /// <summary>
        /// Puts the days into DayCollection on the dispatcher, calls shown, and asks the page to redraw them
        /// (action, "BoundObject").
        /// </summary>
        protected void ShowDays(List<DayItem> days, ViewActionType action, Action shown = null)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                dayCollection.Clear();
                foreach (var day in days)
                {
                    dayCollection.Add(day);
                }

                shown?.Invoke();
                OnActionCompleted(action, "BoundObject");
            });
        }

        /// <summary>
        /// With fetch, or on the page's first call, downloads the month.
        /// </summary>
        protected void FetchIfFirstCall(bool fetch)
        {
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

        protected virtual void SetDaysRefreshing(bool isRefreshing)
        {
            foreach (var day in dayCollection)
            {
                if (day.Date.HasValue)
                    day.IsRefreshing = isRefreshing;
            }
        }

        protected void EndFetch()
        {
            SetDaysRefreshing(false);
            IsRefreshing = false;
            WindowManager.HideWaitDialog();
        }
    }
}
