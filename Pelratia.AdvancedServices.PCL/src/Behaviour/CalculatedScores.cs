/*
 * Rolls the per-column scores of a performance matrix up into an overall score and grade.
 * UpdateScores first resets all state. For each matrix column it then asks ScoreCardHelper for a
 * band result, grades it and keeps it. It also records the column's percentile in a
 * position-indexed list and adds the column's actual and maximum scores to the overall totals. The
 * overall percentage and grade band come from those totals. The indexer reads the list afterwards,
 * so it reflects only the most recent UpdateScores call.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Behaviour.Settings;
using System.Linq;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class CalculatedScores
    {
        private CalculatedScoreResult overallScoreResult = new CalculatedScoreResult();
        private List<CalculatedScoreResult> componentScoreResultCollection = new List<CalculatedScoreResult>();
        private List<double> scores = new List<double>(); 
        private MatrixGradeBand overallGrade;


        public CalculatedScoreResult OverallScoreResult
        {
            get { return overallScoreResult;}
        }

        public List<CalculatedScoreResult> ComponentScoreResultCollection
        {
            get { return componentScoreResultCollection; }
        }

        public MatrixGradeBand OverallGrade
        {
            get { return overallGrade; }
        }



        /// <summary>
        /// The argument is used as a position in the scores list, which follows the order of
        /// MatrixColumnCollection. A position past the end gives null, and so does a stored 0.0.
        /// </summary>
        public double? this[int matrixColumnId]
        {
            get 
            {
                if (matrixColumnId >= scores.Count)
                    return null;
                else if (scores[matrixColumnId] == 0.0)
                    return null;
                return scores[matrixColumnId];
            }
        }

        public void UpdateScores(PerformanceMatrix matrix, IEnumerable<PerformaceBand> performanceBandCollection)
        {
            scores.Clear();
            componentScoreResultCollection.Clear();

            overallScoreResult.MaximumScore = 0;
            overallScoreResult.ActualScore = 0;
            overallScoreResult.Percentile = 0;

            if (matrix != null)
            {
                foreach (var matrixColumn in matrix.MatrixColumnCollection)
                {
                    var calculatedScoreResult = ScoreCardHelper.CalculateBand(matrixColumn.MatrixColumnId, matrix, performanceBandCollection);
                    // Grading uses ActualPercentile, so a column with no percentile is graded as
                    // 0.0 rather than null.
                    calculatedScoreResult.Grade = ScoreCardHelper.GradeScore(calculatedScoreResult.ActualPercentile, matrix.MatrixGradeBandCollection);
                    componentScoreResultCollection.Add(calculatedScoreResult);

                    // Adding 0.0 for a missing percentile keeps each list position aligned with
                    // its column, and the indexer turns that 0.0 back into null.
                    if (calculatedScoreResult.Percentile.HasValue)
                        scores.Add(calculatedScoreResult.Percentile.Value);
                    else
                        scores.Add(0.0);

                    overallScoreResult.MaximumScore += calculatedScoreResult.MaximumScore;
                    overallScoreResult.ActualScore += calculatedScoreResult.ActualScore;
                }
            }

            // The percentage is computed only when the maximum is nonzero; for example, 30 out of
            // 40 gives 75. Otherwise it stays 0, which Percentile reports as null.
            overallScoreResult.Percentile = 0.00;
            if (overallScoreResult.MaximumScore != 0) 
                overallScoreResult.Percentile = (overallScoreResult.ActualScore/overallScoreResult.MaximumScore)*100.0;


            // With no matrix there is no grade band to choose from, so the grade stays null.
            overallGrade = null;
            if (matrix == null)
                return;
            // Bands are sorted by ascending threshold so the last one reached wins. At 75%,
            // thresholds 0, 50 and 80 give the 50 band. A null Percentile compares false in C#, so
            // no band is chosen when the overall percentage is 0.
            var matrixGradeBandCollection = matrix.MatrixGradeBandCollection.OrderBy(o => o.Threshold).ToList();
            
            foreach (var band in matrixGradeBandCollection)
            {
                if (overallScoreResult.Percentile >= band.Threshold) overallGrade = band;
            }
        }
    }
}
