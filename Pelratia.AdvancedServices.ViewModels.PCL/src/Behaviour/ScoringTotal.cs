using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Behaviour.Settings;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// The averages over a set of score cards for a matrix: the overall percentile and each
    /// column's percentile, keyed by MatrixColumnId. Cards without a percentile are left out.
    /// </summary>
    public class ScoringTotal
    {
        private Dictionary<int, double> columnAverages = new Dictionary<int, double>();

        public bool HasComputed { get; private set; }

        public double OverallAverage { get; private set; }

        public Dictionary<int, double> ColumnAverages
        {
            get { return columnAverages; }
        }

        public void Compute(PerformanceMatrix matrix, IEnumerable<ScoreCardItem> items)
        {
            // Reset first so that null arguments leave zero averages. HasComputed is not cleared
            // here.
            columnAverages.Clear();
            OverallAverage = 0;

            if (matrix == null || items == null)
                return;

            var cards = items.Where(o => o.ScoreCard != null && o.ScoreCard.CalculatedScores != null).ToList();

            var overall = cards.Select(o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile).Where(o => o.HasValue).ToList();
            // With no percentiles the average is 0, the same value a real zero average gives.
            OverallAverage = overall.Count == 0 ? 0 : overall.Average(o => o.Value);

            for (int index = 0; index < matrix.MatrixColumnCollection.Count; index++)
            {
                // Copied for the lambdas, since a for loop's variable is one variable shared by
                // all iterations.
                int columnIndex = index;
                // Columns are matched to component results by position. Cards with too few results
                // are skipped for that column. For example, percentiles 80, none, 60 average to
                // 70.
                var values = cards.Where(o => o.ScoreCard.CalculatedScores.ComponentScoreResultCollection.Count > columnIndex)
                    .Select(o => o.ScoreCard.CalculatedScores.ComponentScoreResultCollection[columnIndex].Percentile)
                    .Where(o => o.HasValue).ToList();
                // Keyed by MatrixColumnId; a repeated id keeps the later column's average.
                columnAverages[matrix.MatrixColumnCollection[index].MatrixColumnId] = values.Count == 0 ? 0 : values.Average(o => o.Value);
            }

            HasComputed = true;
        }
    }
}
