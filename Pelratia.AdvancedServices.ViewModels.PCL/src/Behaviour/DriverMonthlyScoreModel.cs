using System.Linq;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Lists one driver's monthly score summaries for the selected year and downloads score cards
    /// for months that are new or stale.
    /// </summary>
    public class DriverMonthlyScoreModel : DriverPeriodScoreModel
    {
        public DriverMonthlyScoreModel()
        {
            client.FetchMonthlyListScoreCardCollectionCompleted += (sender, e) => SaveScoreCards<MonthlyScoreCard>(
                e.Error, e.Error == null ? e.Result : null, "FetchMonthlyListScoreCardCollection", scoreCard => scoreCard.MonthNumber, MonthNumber);
        }

        private static int MonthNumber(ScoringSummary summary)
        {
            return ((MonthlyScoringSummary)summary).MonthNumber;
        }

        /// <summary>
        /// Months up to the current one; the listing stops at the first later one, so this relies
        /// on Fill returning months in ascending order.
        /// </summary>
        protected override void OnSelectedYearChanged()
        {
            int currentMonth = Month.Current().ToTrackingMonthNumber();
            ListSummaries(unitId => MonthCollection.Fill(SelectedYear)
                    .TakeWhile(month => month.ToTrackingMonthNumber() <= currentMonth)
                    .Select(month => MonthlyScoringSummary.Fetch(unitId, month.ToTrackingMonthNumber(), month.ToString())),
                MonthNumber,
                (units, months) => client.FetchMonthlyListScoreCardCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, units, months));
        }
    }
}
