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
    public class CalendarModel : MonthCalendarModel
    {
        private Dictionary<DateTime, int> dayCache = new Dictionary<DateTime, int>();
        private bool showDetails;
        private DelegateCommand<object> toggleDetails;

        public ManifestDateOrder DateField { get; set; }

        public PageType PageType { get; set; }

        /// <summary>
        /// Index in DayCollection of the day picked last, -1 before any pick.
        /// </summary>
        public int LastSelectedIndex { get; private set; } = -1;

        public override DayItem SelectedDay
        {
            get { return base.SelectedDay; }
            set
            {
                base.SelectedDay = value;
                OnPropertyChanged("SelectedDayTitle");
            }
        }

        public string SelectedDayTitle
        {
            get { return selectedDay != null && selectedDay.Date.HasValue ? string.Format("{0:dd MMMM yyyy} ({1})", selectedDay.Date.Value, selectedDay.Count) : string.Empty; }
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
        protected override void OnDaySelected(DayItem day)
        {
            SelectedDay = day;
            LastSelectedIndex = dayCollection.IndexOf(day);
            OnActionCompleted(ViewActionType.None, "UpdateGridIndex");

            if (!showDetails)
            {
                PageType = DateField == ManifestDateOrder.Delivery ? PageType.Deliveries : PageType.Collections;
                OnActionCompleted(ViewActionType.Update, "ForwardNavigate");
            }
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar and downloads that month.
        /// </summary>
        protected override void OnMonthChanged()
        {
            ClearDayCache();
            IsFirstCallout = true;
            RefreshCollections();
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
            ShowDays(BuildDays((day, date) =>
            {
                lock (dayCache)
                {
                    int count;
                    day.Count = dayCache.TryGetValue(date, out count) ? count : 0;
                }
            }), ViewActionType.None);
            FetchIfFirstCall(false);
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
