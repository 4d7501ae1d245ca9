/*
 * Helpers that link scoring summaries to calculated score cards. Each of the three
 * FetchScoreCardItem extensions fetches the daily, weekly or monthly card for a summary's unit and
 * period. The private overload then attaches the current driver performance matrix, calculates
 * scores and wraps the card with the summary's label. UpdateSummary copies an item's times, fuel
 * economy, overall score and grade display values back onto a summary.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    public static class Functions
    {
        public static void UpdateSummary(ScoringSummary summary, ScoreCardItem scoreCardItem)
        {
            summary.EngineOnTimeString = scoreCardItem.EngineOnTime;
            summary.DrivingTimeString = scoreCardItem.DrivingTime;
            summary.IdlingTimeString = scoreCardItem.IdlingTime;
            summary.FuelEconomyString = scoreCardItem.FuelEconomy;
            // A missing overall percentile is shown as a score of 0 rather than left at its
            // previous value.
            if (scoreCardItem.ScoreCard.CalculatedScores.OverallScoreResult.Percentile == null)
                summary.Score = 0;
            else
                summary.Score = (double)scoreCardItem.ScoreCard.CalculatedScores.OverallScoreResult.Percentile;

            // Grade display fields and IsStale are copied only when an overall grade exists.
            // Otherwise the summary keeps whatever values it already had for them, including
            // IsStale.
            if (scoreCardItem.ScoreCard.CalculatedScores.OverallGrade != null)
            {
                summary.ShapeBackgroundColorString = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.ShapeBackgroundColorString;
                summary.ShapeBorderColorString = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.ShapeBorderColorString;
                summary.TextColorString = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.TextColorString;
                summary.InnerRadius = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.InnerRadius;
                summary.PointCount = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.PointCount;
                summary.Grade = scoreCardItem.ScoreCard.CalculatedScores.OverallGrade.Grade;
                summary.IsStale = scoreCardItem.ScoreCard.IsStale;
            }
        }

        public static ScoreCardItem FetchScoreCardItem(this DailyScoringSummary summary)
        {
            return FetchScoreCardItem(summary, DailyScoreCard.Fetch(summary.UnitId, summary.Date));
        }

        public static ScoreCardItem FetchScoreCardItem(this WeeklyScoringSummary summary)
        {
            return FetchScoreCardItem(summary, WeeklyScoreCard.Fetch(summary.UnitId, summary.WeekNumber));
        }

        public static ScoreCardItem FetchScoreCardItem(this MonthlyScoringSummary summary)
        {
            return FetchScoreCardItem(summary, MonthlyScoreCard.Fetch(summary.UnitId, summary.MonthNumber));
        }

        private static ScoreCardItem FetchScoreCardItem(ScoringSummary summary, IScoreCard scoreCard)
        {
            // The matrix is assigned before CalculateScores, so the scores come from the current
            // driver settings.
            scoreCard.PerformanceMatrix = DriverSettings.Current.Matrix;
            scoreCard.CalculateScores();
            // UnitId is taken from the fetched card, while PeriodDescription comes from the
            // summary's label.
            var newItem = new ScoreCardItem()
            {
                ScoreCard = scoreCard,
                UnitId = scoreCard.UnitId,
                PeriodDescription = summary.Label
            };
            return newItem;
        }
    }
}
