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

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// A month of days, Sunday first, each holding the number of loads the server counts for it:
    /// the whole subcontractor company's (CompanyResource, Jobs, DailySummary) or the signed-in
    /// user's own (Driver). Tapping a day selects it and asks the page to open that day.
    /// </summary>
    public class SubcontractorsCalendarModel : MonthCalendarModel
    {
        private Dictionary<DateTime, int> dayCache = new Dictionary<DateTime, int>();

        /// <summary>
        /// Set from the page's "CalendarSource" parameter.
        /// </summary>
        public CalendarSource CalendarSource { get; set; }

        public SubcontractorsCalendarModel()
        {
            jobClient.FetchSubcontactorDailyCountCompleted += jobClient_FetchDailyCountCompleted;
            jobClient.FetchSubcontactorMobileUserDailyCountCompleted += jobClient_FetchMobileUserDailyCountCompleted;
        }

        protected override void OnDaySelected(DayItem day)
        {
            SelectedDay = day;
            OnActionCompleted(ViewActionType.Action, "ForwardNavigate");
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar and downloads that month.
        /// </summary>
        protected override void OnMonthChanged()
        {
            RefreshCollections(true);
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
            ShowDays(BuildDays((day, date) =>
            {
                lock (dayCache)
                {
                    int count;
                    day.Count = dayCache.TryGetValue(date, out count) ? count : 0;
                }
            }), ViewActionType.Update);
            FetchIfFirstCall(fetch);
        }

        public override void Fetch()
        {
            try
            {
                SetDaysRefreshing(true);
                if (CalendarSource == CalendarSource.Driver)
                {
                    jobClient.FetchSubcontactorMobileUserDailyCountAsync(Application.CompanyId, Application.UserId, MonthStart, MonthEnd);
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
    }
}
