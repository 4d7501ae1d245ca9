using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Ranks the downloaded score cards by the percentile of each column of the selected matrix
    /// and by the overall percentile. Column rankings and averages are keyed by MatrixColumnId;
    /// the overall ranking is keyed by the column count, the index of "Overall" in the page's
    /// picker.
    /// </summary>
    public class DriverRankingViewModel : BehaviourViewModel
    {
        #region Private Fields

        private Dictionary<int, SuspendableObservableCollection<UnitItem>> orderedRankCollections = new Dictionary<int, SuspendableObservableCollection<UnitItem>>();
        private Dictionary<int, double> averageCollection = new Dictionary<int, double>();

        #endregion Private Fields

        #region Public Constructors

        public DriverRankingViewModel()
            : base()
        {
        }

        #endregion Public Constructors

        #region Public Properties

        public Dictionary<int, SuspendableObservableCollection<UnitItem>> OrderedRankCollections
        {
            get { return orderedRankCollections; }
        }

        public Dictionary<int, double> AverageCollection
        {
            get { return averageCollection; }
        }

        /// <summary>
        /// Index of the chosen entry in the page's picker. It is saved and restored through
        /// OnSuspend and OnResume under the key "SelectedMatrixColumnIndex".
        /// </summary>
        public int SelectedMatrixColumnIndex { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Rankings are rebuilt before the completion action is raised, so the page finds them
        /// when it handles "DownloadComplete".
        /// </summary>
        public override void OnDownloadComplete()
        {
            BuildRankings();

            OnActionCompleted(ViewActionType.ProcessCompleted, "DownloadComplete");
        }

        public override void OnSuspend(NameValueItemCollection settings)
        {
            base.OnSuspend(settings);

            settings.Add(new NameValueItem { Key = "SelectedMatrixColumnIndex", Value = SelectedMatrixColumnIndex });
        }

        public override void OnResume(NameValueItemCollection settings)
        {
            base.OnResume(settings);

            if (settings.ContainsKey("SelectedMatrixColumnIndex"))
            {
                SelectedMatrixColumnIndex = DataField.GetValue<int>(settings.FindItem("SelectedMatrixColumnIndex").Value);
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void BuildRankings()
        {
            orderedRankCollections.Clear();
            averageCollection.Clear();

            if (Parameters.SelectedMatrix == null)
                return;

            var columns = Parameters.SelectedMatrix.MatrixColumnCollection;

            for (int index = 0; index < columns.Count; index++)
            {
                int columnIndex = index;
                AddRanking(columns[index].MatrixColumnId, columns[index].ColumnColor, o => o.ScoreCard.CalculatedScores.ComponentScoreResultCollection[columnIndex].Percentile);
            }

            AddRanking(columns.Count, Parameters.SelectedMatrix.OverallTotalColour, o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile);

            // A saved index beyond the picker's entries falls back to "Overall".
            if (SelectedMatrixColumnIndex < 0 || SelectedMatrixColumnIndex > columns.Count)
                SelectedMatrixColumnIndex = columns.Count;
        }

        /// <summary>
        /// Ranks every score card by the given percentile, best first; a missing percentile
        /// counts as 0.
        /// </summary>
        private void AddRanking(int key, string color, System.Func<ScoreCardItem, double?> percentile)
        {
            var ranks = new SuspendableObservableCollection<UnitItem>();
            int id = 0;

            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => percentile(o) ?? 0).ToList())
            {
                ranks.Add(new SelectableUnitItem() { Id = id, UnitId = item.UnitId, Description = item.UnitDescription, Score = percentile(item) ?? 0, ColumnColor = color, ScoreCardItem = item });
                id++;
            }

            orderedRankCollections[key] = ranks;
            averageCollection[key] = ranks.Count == 0 ? 0 : ranks.Average(o => o.Score);
        }

        #endregion Private Methods
    }
}
