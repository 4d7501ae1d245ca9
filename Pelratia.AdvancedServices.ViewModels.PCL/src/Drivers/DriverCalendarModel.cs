using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The driver's month of loads (DriverCalendar): a month of days, Sunday first, each tagged with the state of its
    /// stored manifests (DailyStateSummary: new, amended, acknowledged, deleted) for the vehicle driven, or for the
    /// driver when no vehicle is taken. Picking a day opens its loads. Built the way the diary's DiaryModel is.
    /// </summary>
    public class DriverCalendarModel : MonthCalendarModel
    {
        private Dictionary<DateTime, DailyStateSummary> dayCache = new Dictionary<DateTime, DailyStateSummary>();

        public bool HasInitialised { get; set; }

        /// <summary>
        /// True while the page is shown.
        /// </summary>
        public bool OnScreen { get; set; }

        protected override bool IsBuilt => HasInitialised;

        protected override void OnDaySelected(DayItem day)
        {
            SelectedDay = day;
            OnActionCompleted(ViewActionType.Navigation, "ForwardNavigate");
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar.
        /// </summary>
        protected override void OnMonthChanged()
        {
            RefreshCollections(false);
        }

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

            ShowDays(BuildDays((day, date) => day.Tag = FetchSummary(date)), ViewActionType.BoundObject);

            IsFirstCallout = false;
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
