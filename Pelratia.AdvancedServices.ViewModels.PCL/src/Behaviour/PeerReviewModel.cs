/*
 * Loads peer-group score cards for one period and turns them into a ranked list for display.
 * Initialize builds the KPI choices from the selected matrix and starts one of three asynchronous
 * fetches. The completed handler for that fetch passes the compressed reply to LoadData, which
 * rebuilds the rows, the total and each KPI's average on the dispatcher, then ranks the rows
 * through SortForKpi. Parameters must be set before Initialize or Total is used, and kpiCollection
 * must already hold the entries from Initialize when LoadData runs, because averages are written
 * into it by position. Each completed handler path, success or failure, ends with Finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.ObjectModel;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour {
    public class PeerReviewModel : BaseView {

        /// <summary>
        /// Rows from the last load, after zero-score suppression, in the order the reply listed
        /// them; they feed Total, the KPI averages and every re-ranking.
        /// </summary>
        private List<ScoreCardItem> unFilteredScoreCardItemCollection = new List<ScoreCardItem>();
        private ScoreCardParameters parameters;
        /// <summary>
        /// The property hands out this one instance, which SortForKpi clears and refills rather
        /// than replaces.
        /// </summary>
        private SuspendableObservableCollection<ScoringSummary> sourceCollection = new SuspendableObservableCollection<ScoringSummary>();

        private ScoreCardItem current;

        private SuspendableObservableCollection<SelectedableKpi> kpiCollection;
        private SelectedableKpi selectedKpi;

        /// <summary>
        /// Created once and recomputed in place by LoadData, so the Total getter returns the same
        /// object after each load.
        /// </summary>
        private ScoringTotal total = new ScoringTotal();

        public PeerReviewModel() {

            kpiCollection = new SuspendableObservableCollection<SelectedableKpi>();

            // Subscribed once here; Initialize only sends the request, and the handler for the
            // chosen frequency takes over when the reply arrives.
            this.client.FetchDailyScoreCardCollectionCompleted += new EventHandler<FetchDailyScoreCardCollectionCompletedEventArgs>(client_FetchDailyScoreCardCollectionCompleted);
            this.client.FetchWeeklyScoreCardCollectionCompleted += new EventHandler<FetchWeeklyScoreCardCollectionCompletedEventArgs>(client_FetchWeeklyScoreCardCollectionCompleted);
            this.client.FetchMonthlyScoreCardCollectionCompleted += new EventHandler<FetchMonthlyScoreCardCollectionCompletedEventArgs>(client_FetchMonthlyScoreCardCollectionCompleted);
        }

        public ScoreCardParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public SuspendableObservableCollection<ScoringSummary> SourceCollection {
            get { return sourceCollection; }
        }

        public ScoreCardItem Current {
            get { return current; }
            set {
                current = value;
                OnPropertyChanged("Current");
            }
        }

        public ScoringTotal Total {
            get {
                // Computes lazily on first read if nothing has computed it yet; a read at that
                // point with Parameters unset throws a NullReferenceException.
                if (!total.HasComputed) {
                    total.Compute(Parameters.SelectedMatrix, unFilteredScoreCardItemCollection);
                }
                return total;
            }
        }

        /// <summary>
        /// Expects Parameters to be set before it is called; the reply arrives later through one of
        /// the completed handlers. Builds one selectable entry per column of the selected matrix,
        /// in column order, followed by a final "Overall" entry, so an entry's Index matches its
        /// column position in the scores of that matrix.
        /// </summary>
        public override void Initialize() {

            int index = 0;
            foreach (MatrixColumn mcol in Parameters.SelectedMatrix.MatrixColumnCollection) {
                // The second format section handles negatives, printing the absolute value with a
                // trailing minus: 12.5 gives "12.50 %" and -12.5 gives "12.50- %".
                kpiCollection.Add(new SelectedableKpi() {
                    Index = index,
                    MatrixColumn = mcol,
                    Description = mcol.Description,
                    ColorString = mcol.ColumnColor,
                    Target = mcol.Target.ToString("############0.00;############0.00-") + " %",
                    Average = "0.00 %",
                    IsSelected = false
                });
                ++index;
            }

            // Overall goes last with Index -1, so its position equals the column count; LoadData
            // relies on that to find it after its column loop. It gets a placeholder MatrixColumn
            // whose PerformanceIndicatorNumber is -1.
            kpiCollection.Add(new SelectedableKpi() {
                Index = -1,
                MatrixColumn = new MatrixColumn() { PerformanceIndicatorNumber = -1 },
                Description = "Overall",
                ColorString = Parameters.SelectedMatrix.OverallTotalColour,
                Target = Parameters.SelectedMatrix.OverallTarget.ToString("############0.00;############0.00-") + " %",
                Average = "0.00 %",
                IsSelected = true
            });

            // Overall starts selected, so the first ranking after a load is by overall percentile.
            selectedKpi = kpiCollection.LastOrDefault();

            BeginRefresh();

            ObservableCollection<long> list = new ObservableCollection<long>();
            // The peer group's ids arrive as one comma-separated string; long.Parse throws
            // FormatException on an empty or non-numeric piece, so "12,,7" fails before any
            // request is sent. Each parsed id is mapped through FetchIdToBeScored before it goes
            // into the list.
            foreach (string driverIdStr in DriverSettings.Current.PeerGroup.DriverIdCollectionAsString.Split(',')) {
                long id = DriverSettings.FetchIdToBeScored(long.Parse(driverIdStr));
                list.Add(id);
            }

            // 0, 1 and 2 pick daily, weekly and monthly; any other value sends no request, so no
            // completed handler runs.
            switch (Parameters.Frequency) {

                case 0:
                    client.FetchDailyScoreCardCollectionAsync(
                        Application.CompanyId,
                        Application.UserId,
                        list,
                        Parameters.SelectedDate);

                    break;
                case 1:
                    client.FetchWeeklyScoreCardCollectionAsync(
                        Application.CompanyId,
                        Application.UserId,
                        list,
                        Parameters.SelectedWeek.ToTrackingWeekNumber());

                    break;
                case 2:
                    // Year and month are packed as year*100+month, so month 7 of year Y becomes Y
                    // followed by 07.
                    client.FetchMonthlyScoreCardCollectionAsync(
                        Application.CompanyId,
                        Application.UserId,
                        list,
                        (Parameters.SelectedYear * 100) + Parameters.SelectedMonth);

                    break;

            }
        }

        #region KPI

        public SuspendableObservableCollection<SelectedableKpi> KpiCollection {
            get { return kpiCollection; }
        }

        /// <summary>
        /// Setting this does not reorder SourceCollection; SortForKpi must be called afterwards to
        /// rank by the new KPI.
        /// </summary>
        public SelectedableKpi SelectedKpi {
            get { return selectedKpi; }
            set {
                selectedKpi = value;
                OnPropertyChanged("SelectedKpi");
            }
        }

        #endregion

        #region Sort for KPI

        /// <summary>
        /// Clear and refill sit between BeginInit and EndInit of the suspendable collection, so the
        /// whole rebuild is wrapped as one batch. GenerateSummary is lazy, so selectedKpi is read
        /// while AddRange enumerates.
        /// </summary>
        public void SortForKpi() {
            sourceCollection.BeginInit();
            sourceCollection.Clear();
            sourceCollection.AddRange(GenerateSummary());
            sourceCollection.EndInit();
        }

        /// <summary>
        /// Ranks rows by the selected KPI's percentile, highest first; a null percentile sorts
        /// below every value, and equal values keep load order because OrderByDescending is stable.
        /// Index -1 means Overall; any other Index addresses the component score at that column
        /// position. For example, percentiles 70, null and 85 come out as 85, 70, null.
        /// </summary>
        IEnumerable<ScoringSummary> GenerateSummary() {

            foreach (ScoreCardItem item in unFilteredScoreCardItemCollection.OrderByDescending(o => selectedKpi.Index == -1 ?
                o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile :
                o.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Percentile)) {

                ScoringSummary scoringSummary = new ScoringSummary();
                scoringSummary.Tag = item;
                scoringSummary.Label = item.UnitDescription;
                scoringSummary.EngineOnTimeString = item.EngineOnTime;
                scoringSummary.DrivingTimeString = item.DrivingTime;
                scoringSummary.IdlingTimeString = item.IdlingTime;
                scoringSummary.FuelEconomyString = item.FuelEconomy;
                scoringSummary.SpeedingTimeString = item.TotalSpeedingTime;
                scoringSummary.NumberOfIdlingEventsString = item.ScoreCard.NumberOfIdlingEvents.ToString();
                scoringSummary.HarshAccelerationEventsPerHourString = item.HarshAccelerationEventsPerHour;
                scoringSummary.HarshDescelerationEventsPerHourString = item.HarshDescelerationEventsPerHour;
                scoringSummary.CruisingTimeString = item.TotalCruisingTime;

                // OverallScoreString carries the selected KPI's percentile, overall or component,
                // depending on this branch.
                if (selectedKpi.Index == -1) {

                    //To catch situation where score is not yet available
                    if (item.ScoreCard.CalculatedScores.OverallGrade != null) {

                        scoringSummary.ShapeBackgroundColorString = item.ScoreCard.CalculatedScores.OverallGrade.ShapeBackgroundColorString;
                        scoringSummary.ShapeBorderColorString = item.ScoreCard.CalculatedScores.OverallGrade.ShapeBorderColorString;
                        scoringSummary.TextColorString = item.ScoreCard.CalculatedScores.OverallGrade.TextColorString;
                        scoringSummary.InnerRadius = item.ScoreCard.CalculatedScores.OverallGrade.InnerRadius;
                        scoringSummary.PointCount = item.ScoreCard.CalculatedScores.OverallGrade.PointCount;
                        scoringSummary.Grade = item.ScoreCard.CalculatedScores.OverallGrade.Grade;


                        // A grade without a percentile shows as "0.00 %"; when the grade itself is
                        // null, the colour, shape, grade and score fields all stay at
                        // ScoringSummary's defaults.
                        if (!item.ScoreCard.CalculatedScores.OverallScoreResult.Percentile.HasValue) {
                            scoringSummary.OverallScoreString = "0.00 %";
                        }
                        else {
                            scoringSummary.OverallScoreString = item.ScoreCard.CalculatedScores.OverallScoreResult.Percentile.Value.ToString("############0.00;############0.00-") + " %";
                        }
                    }
                }
                else {

                    //To catch situation where score is not yet available
                    if (item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade != null) {

                        scoringSummary.ShapeBackgroundColorString = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.ShapeBackgroundColorString;
                        scoringSummary.ShapeBorderColorString = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.ShapeBorderColorString;
                        scoringSummary.TextColorString = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.TextColorString;
                        scoringSummary.InnerRadius = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.InnerRadius;
                        scoringSummary.PointCount = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.PointCount;
                        scoringSummary.Grade = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Grade.Grade;

                        if (!item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Percentile.HasValue) {
                            scoringSummary.OverallScoreString = "0.00 %";
                        }
                        else {
                            scoringSummary.OverallScoreString = item.ScoreCard.CalculatedScores.ComponentScoreResultCollection[selectedKpi.Index].Percentile.Value.ToString("############0.00;############0.00-") + " %";
                        }
                    }
                }

                // Yielded one at a time, so rows are built only as AddRange consumes them.
                yield return scoringSummary;
            }
        }

        #endregion

        /// <summary>
        /// On failure the error is reported and Finished is called here; on success Finished is
        /// left to LoadData, which calls it after its dispatcher work. The weekly and monthly
        /// handlers follow the same pattern.
        /// </summary>
        void client_FetchDailyScoreCardCollectionCompleted(object sender, FetchDailyScoreCardCollectionCompletedEventArgs e) {
            if (e.Error == null) {
                LoadData<DailyScoreCard>(e.Result, Frequency.Daily);
            }
            else {
                NotifyError(e.Error, "FetchDailyScoreCardCollection");
                Finished();
            }
        }

        void client_FetchWeeklyScoreCardCollectionCompleted(object sender, FetchWeeklyScoreCardCollectionCompletedEventArgs e) {
            if (e.Error == null) {
                LoadData<WeeklyScoreCard>(e.Result, Frequency.Weekly);
            }
            else {
                NotifyError(e.Error, "FetchWeeklyScoreCardCollection");
                Finished();
            }
        }

        void client_FetchMonthlyScoreCardCollectionCompleted(object sender, FetchMonthlyScoreCardCollectionCompletedEventArgs e) {
            if (e.Error == null) {
                LoadData<MonthlyScoreCard>(e.Result, Frequency.Monthly);
            }
            else {
                NotifyError(e.Error, "FetchMonthlyScoreCardCollection");
                Finished();
            }
        }

        /// <summary>
        /// Runs through the dispatcher, so the collections and the total are changed on the UI
        /// thread.
        /// </summary>
        void LoadData<T>(string compressedXml, Frequency level) where T : IScoreCard {

            // The whole load runs as one dispatcher callback; any exception inside it is reported
            // through NotifyError and still ends with Finished.
            CurrentDispatcher.BeginInvoke(() => {
              try {

                // Cleared first so a reload replaces the previous period's rows instead of adding
                // to them.
                unFilteredScoreCardItemCollection.Clear();
                 
                foreach (T sc in CompressionManager.ObservableCollectionFromCompressedXml<T>(compressedXml)) {

                    // Each card gets the selected matrix before its scores are read below.
                    sc.PerformanceMatrix = Parameters.SelectedMatrix;
                    // With SupressZeroScores on, a card whose overall actual score is exactly 0 is
                    // dropped and counts toward neither the total nor any average.
                    if (Parameters.SupressZeroScores == false || sc.CalculatedScores.OverallScoreResult.ActualScore != 0) {
                        ScoreCardItem row = new ScoreCardItem() { UnitId = sc.UnitId, ScoreCard = sc, ScoreCardLevel = level, PeriodDescription = Parameters.FetchDescription() };
                        row.GradeScoreCard();
                        unFilteredScoreCardItemCollection.Add(row);
                    }
                }

                // Computed here so Total reflects the new rows right away.
                total.Compute(Parameters.SelectedMatrix, unFilteredScoreCardItemCollection);

                int index = 0;
                foreach (MatrixColumn mcol in Parameters.SelectedMatrix.MatrixColumnCollection) {
                    // These lambdas capture index; that works only because Sum and Count run
                    // before ++index changes it.
                    var successfulRowsInPeriod = unFilteredScoreCardItemCollection.Where(o => o.ScoreCard.CalculatedScores[index].HasValue);
                    double sum1 = successfulRowsInPeriod.Select(o => o.ScoreCard.CalculatedScores[index].Value).Sum();
                    // The divisor counts every row, including those with no value in this column,
                    // so missing values pull the average down: values 80 and 60 plus one missing
                    // give 140 / 3, shown as "46.67 %". No rows gives "0.00 %".
                    int count1 = unFilteredScoreCardItemCollection.Select(o => o).Count();
                    kpiCollection[index].Average = count1 == 0 ? "0.00 %" : (sum1 / count1).ToString("############0.00;############0.00-") + " %";
                    ++index;
                }

                // After the column loop, index equals the column count, which is the Overall
                // entry's position from Initialize; its average uses overall percentiles with the
                // same all-rows divisor.
                var successfulOverallRowsInPeriod = unFilteredScoreCardItemCollection.Where(o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile.HasValue);
                double sum = successfulOverallRowsInPeriod.Select(o => o.ScoreCard.CalculatedScores.OverallScoreResult.Percentile.Value).Sum();
                int count = unFilteredScoreCardItemCollection.Select(o => o).Count();
                kpiCollection[index].Average = count == 0 ? "0.00 %" : (sum / count).ToString("############0.00;############0.00-") + " %";

                // Ranking runs after the averages, so the rebuilt list uses the fresh rows and the
                // current selectedKpi.
                SortForKpi();

                Finished();
              }
              catch (Exception ex) {
                NotifyError(ex, "LoadData");
                Finished();
              }
            });
        }

    }
}
