/*
 * Lists weekly driver score summaries for the selected year, up to the current week, and stores
 * the score cards returned for them. On a year change it gives ListSummaries three things: a
 * factory for one summary per week, a key selector by week number, and a call that starts the
 * batch fetch for the chosen units and weeks. The completion handler registered in the constructor
 * passes the result to SaveScoreCards, which matches cards to summaries by week number.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    public class DriverWeeklyScoreModel : DriverPeriodScoreModel
    {
        /// <summary>
        /// Filled from Week.Current() on first read and then reused, so every comparison in this
        /// model's lifetime uses the same week.
        /// </summary>
        Week currentWeek;
        public Week CurrentWeek
        {
            get
            {
                if (currentWeek == null)
                {
                    currentWeek = Week.Current();
                }
                return currentWeek;
            }
        }

        public DriverWeeklyScoreModel()
            : base()
        {
            // Without this subscription, the fetch started in OnSelectedYearChanged would complete
            // but its score cards would never be saved.
            client.FetchWeeklyListScoreCardCollectionCompleted += new EventHandler<FetchWeeklyListScoreCardCollectionCompletedEventArgs>(client_FetchWeeklyListScoreCardCollectionCompleted);
        }

        protected override void OnSelectedYearChanged()
        {
            // Weeks later than the current one are not listed, and the listing stops at the first
            // one, so this relies on Fill returning weeks in ascending order.
            ListSummaries(unitId => WeekCollection.Fill(SelectedYear)
                    .TakeWhile(week => week.ToTrackingWeekNumber() <= CurrentWeek.ToTrackingWeekNumber())
                    .Select(week => WeeklyScoringSummary.Fetch(unitId, week.ToTrackingWeekNumber(), week.ToString())),
                o => (o as WeeklyScoringSummary).WeekNumber,
                (units, weeks) => client.FetchWeeklyListScoreCardCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, units, weeks));
        }

        private void client_FetchWeeklyListScoreCardCollectionCompleted(object sender, FetchWeeklyListScoreCardCollectionCompletedEventArgs e)
        {
            // Result is read only when Error is null; on failure, null is passed along with the
            // error.
            SaveScoreCards<WeeklyScoreCard>(e.Error, e.Error == null ? e.Result : null, "FetchWeeklyListScoreCardCollection",
                scoreCard => scoreCard.WeekNumber, o => (o as WeeklyScoringSummary).WeekNumber);
        }
    }
}
