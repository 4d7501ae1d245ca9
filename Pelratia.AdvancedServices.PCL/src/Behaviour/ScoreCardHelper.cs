/*
 * Turns per-unit tracking summaries into scorecard figures. It looks up a single statistic, status
 * duration or event count, and reads time totals from fixed positions of banded duration arrays.
 * It also computes fuel economy, a weighted score for one performance matrix column, and a grade
 * chosen from thresholds. Every method is static and works only on the arguments passed in.
 * Lookups that use SingleOrDefault return 0 when nothing matches and throw
 * InvalidOperationException when more than one item matches. GradeScore maps a percentile, such as
 * the one CalculateBand returns, to a grade band.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using System.Collections.Generic;
using System.Linq;
using StatusDuration = Pelratia.AdvancedServices.Behaviour.Base.StatusDuration;

namespace Pelratia.AdvancedServices.Behaviour
{
    public static class ScoreCardHelper
    {
        /// <summary>
        /// Gets the statistic.
        /// </summary>
        /// <param name="statisticId">The statistic id.</param>
        /// <param name="calculatedStatisticCollection">The calculated statistic collection.</param>
        /// <returns></returns>
        public static double GetStatistic(int statisticId, IEnumerable<CalculatedStatistic> calculatedStatisticCollection)
        {
            double result = 0;
            // Two statistics sharing the id make SingleOrDefault throw. A missing statistic yields
            // 0 rather than an error.
            var calculatedStatistic = calculatedStatisticCollection.Where(o => o.StatisticId == statisticId).SingleOrDefault();
            if (calculatedStatistic != null)
            {
                result = calculatedStatistic.StatisticValue;
            }
            return result;
        }

        /// <summary>
        /// Gets the duration.
        /// </summary>
        /// <param name="unitStatusId">The unit status id.</param>
        /// <param name="statusDurationCollection">The status duration collection.</param>
        /// <returns></returns>
        public static int GetDuration(int unitStatusId, IEnumerable<StatusDuration> statusDurationCollection)
        {
            int result = 0;
            // Unlike TotalIdlingTime, which adds up every match, this expects at most one entry
            // per status number and throws on duplicates.
            var statusDuration = statusDurationCollection.Where(o => o.StatusNumber == unitStatusId).SingleOrDefault();
            if (statusDuration != null)
            {
                result = statusDuration.Duration;
            }
            return result;
        }

        /// <summary>
        /// Calculates the band.
        /// </summary>
        /// <param name="matrixColumnIndex">The matrix column id.</param>
        /// <param name="performanceMatrix">The performance matrix.</param>
        /// <param name="performanceBandCollection">The performance band collection.</param>
        /// <returns></returns>
        public static CalculatedScoreResult CalculateBand(int matrixColumnIndex, PerformanceMatrix performanceMatrix, IEnumerable<PerformaceBand> performanceBandCollection)
        {
            // Column ranges are sorted to follow the column's direction: descending for Down,
            // ascending otherwise. The scoring loop below assumes this order.
            var column = performanceMatrix.MatrixColumnCollection.Where(o => o.MatrixColumnId == matrixColumnIndex).SingleOrDefault();
            // Stays empty when no column has the id. The scoring block below is then skipped and
            // the result is all zeros.
            var matrixColumnRangeCollection = new List<MatrixColumnRange>();

            if (column != null)
            {
                if (column.Direction == MatrixItemRangeDirection.Down)
                {
                    matrixColumnRangeCollection = column.RangeCollection.OrderByDescending(o => o.Range).ToList();
                }
                else
                {
                    matrixColumnRangeCollection = column.RangeCollection.OrderBy(o => o.Range).ToList();
                }
            }

            double from = 0;
            double to = 0;
            double score = 0; //The score
            double maximumScore = 0;
            double endPoint;


            // Entering this block implies column is non-null, because the list is filled only from
            // a found column, so column is used below without a check. A found column with no
            // ranges also skips this block, leaving score and maximumScore at 0.
            if (matrixColumnRangeCollection.Count != 0)
            {
                // With no band for this column's indicator, only the maximum is summed and score
                // stays 0, giving a percentile of 0.
                var performaceBand = performanceBandCollection.Where(p => p.PerformanceIndicatorNumber == column.PerformanceIndicatorNumber).SingleOrDefault();

                if (performaceBand == null)
                {
                    maximumScore = 0; 
                    foreach (var rangeItem in matrixColumnRangeCollection)
                    {
                        // Every range weight counts toward the maximum here, including the first,
                        // which the Down branch below leaves out.
                        maximumScore += rangeItem.Weight;
                    }

                }
                else
                {
                    // endValue is the measured value that the ranges are compared against. It is
                    // the band values picked by each index in the column's EffectedBands, added
                    // together.
                    double endValue = 0;
                    foreach (var matrixColumnItem in column.EffectedBands)
                    {
                        endValue += performaceBand.Bands[matrixColumnItem];
                    }


                    // Each range earns its Weight in proportion to how much of its span endValue
                    // covers, capped at the full span. Ascending example: ranges 10 (weight 5) and
                    // 20 (weight 5) with endValue 15 give 5/10*10 = 5 plus 5/10*5 = 2.5. That is a
                    // score of 7.5 out of a maximumScore of 10, a percentile of 75.
                    for (int i = 0; i < matrixColumnRangeCollection.Count; i++)
                    {
                        if (column.Direction == MatrixItemRangeDirection.Down)
                        {
                            if (i == 0 )
                            {
                                // The first Down range serves only as the upper end of the next
                                // span. The continue also skips the maximumScore addition at the
                                // end of the loop, so this range's weight never counts toward the
                                // maximum.
                                continue;
                            }

                            // Down example: ranges 30 (weight 4), 20 (weight 6) and 10 (weight 10)
                            // with endValue 15. At i=1 the span is 30-20 = 10 and endValue lies 15
                            // below 30, so the range earns 6/10*min(15,10) = 6. At i=2 the span is
                            // 10 and endValue lies 5 below 20, so it earns 10/10*5 = 5. The score
                            // is 11 of a maximum of 16, a percentile of 68.75.
                            from = matrixColumnRangeCollection[i - 1].Range;
                            to = from - matrixColumnRangeCollection[i].Range;
                            endPoint = 0; 

                            // Only a positive span is scored, so equal neighbouring ranges add
                            // nothing and never divide by zero. A range earns credit only when
                            // endValue is below the upper end of its span.
                            if (to > 0 && endValue - from < 0)
                            {
                                endPoint =  (matrixColumnRangeCollection[i].Weight / to) * System.Math.Min(System.Math.Abs(endValue - from), to) ;
                                score += endPoint;
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                // The first ascending range spans from 0 up to its own value.
                                from =0; 
                            }
                            else
                            {
                                from = matrixColumnRangeCollection[i - 1].Range;
                            }

                            to = matrixColumnRangeCollection[i].Range - from;

                            // Scores only when the span is positive and endValue is above its
                            // lower end. Min caps the credit at the full weight once endValue
                            // passes the top of the span.
                            if (to > 0 && endValue - from > 0)
                            {
                                score += (matrixColumnRangeCollection[i].Weight / to) * System.Math.Min((endValue - from), to) ;
                            }

                        }

                        // Each visited range's weight is added whether or not it scored, so a
                        // range that endValue never reaches still lowers the percentile.
                        maximumScore += matrixColumnRangeCollection[i].Weight;
                    }

                }


            }

            double percentile = 0;
            // The guard avoids dividing by zero when there are no ranges, no band (only in the
            // Down case, where a single range contributes nothing), or weights that sum to 0.
            if (maximumScore != 0)
            {
                percentile = (score / maximumScore) * 100; 
            }

            // When a band exists for the column's indicator but the percentile came out 0, it is
            // raised to 0.1. A plain 0 then remains only when there is no column or no matching
            // band. This repeats the band lookup, and it also throws if several bands match.
            if (percentile == 0 && column != null && performanceBandCollection.Where(p => p.PerformanceIndicatorNumber == column.PerformanceIndicatorNumber).SingleOrDefault() != null)
            {
                percentile = 0.1; 
            }

            // Score and maximum are returned unrounded, alongside the percentile.
            return new CalculatedScoreResult { MaximumScore = maximumScore, ActualScore = score, Percentile = percentile};
        }

        /// <summary>
        /// Engines the on time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int EngineOnTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            // Intervals 1 to 5 of the EngineSpeed durations are added, leaving index 0 out. The
            // result equals TotalRollingOrInTheGreenBand plus intervals 4 and 5, and BandIntervals
            // is expected to hold at least six entries.
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                result = bandedFieldDuration.BandIntervals[1] + bandedFieldDuration.BandIntervals[2] + bandedFieldDuration.BandIntervals[3] + bandedFieldDuration.BandIntervals[4] + bandedFieldDuration.BandIntervals[5];
            }
            return result;
        }

        /// <summary>
        /// Speedings the time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int SpeedingTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Speed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads interval 4 only. Interval 5 is reported by ExcessiveSpeedingTime, so the
                // two results do not overlap.
                result = bandedFieldDuration.BandIntervals[4];
            }
            return result;
        }

        /// <summary>
        /// Harshes the acceleration time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int HarshAccelerationTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Acceleration).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads interval 4 of the Acceleration durations. ExcessiveHarshAccelerationTime
                // reads interval 5.
                result = bandedFieldDuration.BandIntervals[4];
            }
            return result;
        }

        /// <summary>
        /// Harshes the deceleration time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int HarshDecelerationTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Deceleration).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads interval 4 of the Deceleration durations. ExcessiveHarshDecelerationTime
                // reads interval 5.
                result = bandedFieldDuration.BandIntervals[4];
            }
            return result;
        }

        /// <summary>
        /// Excessives the speeding time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int ExcessiveSpeedingTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Speed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads the last interval, 5, of the same Speed durations that SpeedingTime reads
                // at 4.
                result = bandedFieldDuration.BandIntervals[5];
            }
            return result;
        }

        /// <summary>
        /// Excessives the harsh acceleration time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int ExcessiveHarshAccelerationTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Acceleration).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads interval 5, next to the interval 4 that HarshAccelerationTime reports.
                result = bandedFieldDuration.BandIntervals[5];
            }
            return result;
        }

        /// <summary>
        /// Excessives the harsh deceleration time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int ExcessiveHarshDecelerationTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.Deceleration).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Reads interval 5, next to the interval 4 that HarshDecelerationTime reports.
                result = bandedFieldDuration.BandIntervals[5];
            }
            return result;
        }

        /// <summary>
        /// Totals the idling time.
        /// </summary>
        /// <param name="statusDurationCollection">The status duration collection.</param>
        /// <returns></returns>
        public static int TotalIdlingTime(IEnumerable<StatusDuration> statusDurationCollection)
        {
            int result = 0;
            // Sums every IsIdling entry, so several entries for that status are added together
            // instead of throwing as in GetDuration. An empty collection gives 0.
            foreach (var item in statusDurationCollection.Where(o => o.StatusNumber == (int)UnitStatusType.IsIdling).ToList())
            {
                result += item.Duration;
            }
            return result;
        }

        /// <summary>
        /// Cruisings the time.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int CruisingTime(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.CruiseControl).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Only interval 1 of the CruiseControl durations counts.
                result = bandedFieldDuration.BandIntervals[1];
            }
            return result;
        }

        /// <summary>
        /// Totals the rolling or in the green band.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int TotalRollingOrInTheGreenBand(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Intervals 1 to 3 of EngineSpeed, which is the sum of TotalRollingNotInGreenBand
                // (intervals 1 and 2) and TotalGreenBandOnly (interval 3).
                result = bandedFieldDuration.BandIntervals[1] + bandedFieldDuration.BandIntervals[2] + bandedFieldDuration.BandIntervals[3];
            }
            return result;
        }

        /// <summary>
        /// Totals the green band only.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int TotalGreenBandOnly(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Interval 3 alone, the part that TotalRollingNotInGreenBand leaves out of
                // TotalRollingOrInTheGreenBand.
                result = bandedFieldDuration.BandIntervals[3];
            }
            return result;
        }

        /// <summary>
        /// Totals the rolling not in green band.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int TotalRollingNotInGreenBand(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.EngineSpeed).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                result = bandedFieldDuration.BandIntervals[1] + bandedFieldDuration.BandIntervals[2];
            }
            return result;
        }

        /// <summary>
        /// Totals the time acceleratorin band4 and5.
        /// </summary>
        /// <param name="fieldDurationCollection">The field duration collection.</param>
        /// <returns></returns>
        public static int TotalTimeAcceleratorInBand4and5(IEnumerable<BandedFieldDuration> fieldDurationCollection)
        {
            var bandedFieldDuration = fieldDurationCollection.Where(o => o.BandNumber == BandedField.AcceleratorPosition).SingleOrDefault();
            int result = 0;
            if (bandedFieldDuration != null)
            {
                // Only the top two intervals, 4 and 5, of AcceleratorPosition are added.
                result = bandedFieldDuration.BandIntervals[4] + bandedFieldDuration.BandIntervals[5];
            }
            return result;
        }

        /// <summary>
        /// Fuels the economy mpg.
        /// </summary>
        /// <param name="distanceTravelledMeters">The distance travelled meters.</param>
        /// <param name="fuelUsedLitres">The fuel used litres.</param>
        /// <returns></returns>
        public static double FuelEconomyMpg(double distanceTravelledMeters, double fuelUsedLitres)
        {
            double miles = ConversionFunctions.MetersToMiles(distanceTravelledMeters);
            double gallons = ConversionFunctions.LitresToGallons(fuelUsedLitres);
            // Returns 0 instead of dividing when the converted fuel amount is zero. Otherwise the
            // ratio is rounded to two decimals, and Math.Round without a mode rounds exact halves
            // to the even digit.
            if (gallons != 0)
            {
                return System.Math.Round(miles / gallons, 2);
            }
            return 0; 
        }

        /// <summary>
        /// Fuels the economy litre per100km.
        /// </summary>
        /// <param name="distanceTravelledMeters">The distance travelled meters.</param>
        /// <param name="fuelUsedLitres">The fuel used litres.</param>
        /// <returns></returns>
        public static double FuelEconomyLitrePer100Km(double distanceTravelledMeters, double fuelUsedLitres)
        {
            // Dividing by 100 gives the distance in hundreds of kilometres, so litres divided by
            // it is litres per 100 km. If the conversion yields 250 km, the divisor is 2.5 and 20
            // litres gives 8. Zero distance returns 0 instead of dividing.
            double kilometers = ConversionFunctions.MetersToKilometers(distanceTravelledMeters) / 100;
            if (kilometers != 0)
            {
                return System.Math.Round(fuelUsedLitres / kilometers, 2);
            }
            return 0;
        }

        /// <summary>
        /// Events the count.
        /// </summary>
        /// <param name="trackingEventType">Type of the event.</param>
        /// <param name="eventCountCollection">The event count collection.</param>
        /// <returns></returns>
        public static int EventCount(TrackingEventType trackingEventType, IEnumerable<Base.EventCount> eventCountCollection)
        {
            // At most one entry per event type is expected. Duplicates throw, and a missing type
            // counts as 0.
            var eventCount = eventCountCollection.Where(o => o.EventType == trackingEventType).SingleOrDefault();
            if (eventCount != null)
            {
                return eventCount.Count;
            }
            return 0;
        }

        /// <summary>
        /// Passes a present score to the double overload; a null score yields no grade band.
        /// </summary>
        public static MatrixGradeBand GradeScore(double? percentileScore, MatrixGradeBandCollection matrixGradeBandCollection)
        {
            if (percentileScore.HasValue)
            {
                return GradeScore(percentileScore.Value, matrixGradeBandCollection);
            }
            return null;
        }

        /// <summary>
        /// Grades the percentage.
        /// </summary>
        /// <param name="percentileScore">The percentile.</param>
        /// <returns></returns>
        public static MatrixGradeBand GradeScore(double percentileScore, MatrixGradeBandCollection matrixGradeBandCollection)
        {
            MatrixGradeBand gradeBand = null;

            // Walking the thresholds in ascending order and keeping the last one not above the
            // score selects the highest band the score reaches. With thresholds 0, 50 and 80, a
            // score of 65 picks the 50 band and a score of 85 picks the 80 band.
            foreach (var matrixGrade in matrixGradeBandCollection.OrderBy(o => o.Threshold).ToList())
            {
                if (percentileScore >= matrixGrade.Threshold)
                {
                    gradeBand = matrixGrade;
                }
            }
            // Null when the collection is empty or every threshold is above the score. OrderBy
            // keeps equal thresholds in their original order, so the later of two equal thresholds
            // wins.
            return gradeBand;
        }
    }
}
