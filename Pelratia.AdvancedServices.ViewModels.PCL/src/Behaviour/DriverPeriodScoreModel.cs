using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Base of the signed-in driver's score lists by period (weeks, months): the summaries of the
    /// selected year and the years to pick from. The subclass fills SourceCollection for the year.
    /// </summary>
    public abstract class DriverPeriodScoreModel : BaseView
    {
        private readonly SuspendableObservableCollection<ScoringSummary> sourceCollection = new SuspendableObservableCollection<ScoringSummary>();
        private ObservableCollection<int> availableYearCollection;
        private int selectedYear = DateTime.Now.Year;

        public SuspendableObservableCollection<ScoringSummary> SourceCollection
        {
            get { return sourceCollection; }
        }

        /// <summary>
        /// The years from 2010, the first of the score card ranges, to this one.
        /// </summary>
        public ObservableCollection<int> AvailableYearCollection
        {
            get
            {
                if (availableYearCollection == null)
                {
                    availableYearCollection = new ObservableCollection<int>();
                    for (int year = 2010; year <= DateTime.Now.Year; year++)
                    {
                        availableYearCollection.Add(year);
                    }
                }
                return availableYearCollection;
            }
        }

        public int SelectedYear
        {
            get { return selectedYear; }
            set
            {
                selectedYear = value;
                OnPropertyChanged(nameof(SelectedYear));
                Fetch();
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            Fetch();
        }

        public override void Fetch()
        {
            IsRefreshing = true;
            OnSelectedYearChanged();
        }

        /// <summary>
        /// Lists the summaries of SelectedYear and asks the server for those that are new or stale.
        /// </summary>
        protected abstract void OnSelectedYearChanged();

        /// <summary>
        /// Shows the signed-in driver's summaries of the periods up to the current one (given oldest
        /// first), then asks the server for the cards of those that are new or stale. The stale check and the server
        /// call run off the calling thread. IsRefreshing is cleared here only when nothing needs
        /// downloading; otherwise SaveScoreCards clears it.
        /// </summary>
        protected void ListSummaries(Func<long, IEnumerable<ScoringSummary>> summariesOfUnit, Func<ScoringSummary, int> periodNumber, Action<ObservableCollection<long>, ObservableCollection<int>> fetchScoreCards)
        {
            long unitId = DriverSettings.Current.FetchMyUnitId();

            // BeginInit/EndInit hold back change notifications, so the list redraws once instead
            // of once per period.
            SourceCollection.BeginInit();
            SourceCollection.Clear();
            foreach (var summary in summariesOfUnit(unitId))
            {
                // Inserting at the front shows the newest period first.
                SourceCollection.Insert(0, summary);
            }
            SourceCollection.EndInit();

            Task.Factory.StartNew(() =>
            {
                var data = new ObservableCollection<int>();
                data.AddRange(SourceCollection
                    .Where(o => o.IsNew || o.IsStale)
                    .Select(periodNumber)
                    .ToList());

                // A single request covers every new or stale period for this unit, so one response
                // updates them all.
                if (data.Count > 0)
                    fetchScoreCards(new ObservableCollection<long>() { unitId }, data);
                else
                    IsRefreshing = false;
            });
        }

        /// <summary>
        /// Saves the score cards the server returned (compressed XML) and folds each into the
        /// summary of its period. Downloaded cards are saved and folded into the summaries only
        /// here, so the list stays on the cached values until the server answers.
        /// </summary>
        protected void SaveScoreCards<TScoreCard>(Exception error, string result, string operation, Func<TScoreCard, int> cardPeriodNumber, Func<ScoringSummary, int> periodNumber)
            where TScoreCard : BaseObject, IScoreCard
        {
            if (error == null)
            {
                using (var coordinator = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        coordinator.BeginTransaction();
                        // All cards from one response are stored in one transaction, so a failure
                        // on any card rolls back every card and summary from that response.
                        ObservableCollection<TScoreCard> scoreCards = CompressionManager.ObservableCollectionFromCompressedXml<TScoreCard>(result);
                        foreach (TScoreCard scoreCard in scoreCards)
                        {
                            scoreCard.AddToTransaction(coordinator.Transaction);
                            scoreCard.Save();
                            // The matrix is read through the open transaction, and scores are
                            // recalculated only after the raw card has been saved.
                            scoreCard.PerformanceMatrix = DriverSettings.Current.GetMatrix(coordinator.Transaction);
                            scoreCard.CalculateScores();
                            // SingleOrDefault throws if two summaries share a period number. If no
                            // summary matches, UpdateSummary gets null, so the server should only
                            // return periods that were requested.
                            var summary = SourceCollection.Where(o => periodNumber(o) == cardPeriodNumber(scoreCard)).SingleOrDefault();
                            Functions.UpdateSummary(summary, new ScoreCardItem() { ScoreCard = scoreCard });
                            summary.AddToTransaction(coordinator.Transaction);
                            summary.Save();
                        }
                        coordinator.Commit();
                    }
                    catch (Exception ex)
                    {
                        Core.Application.WriteLog(ex);
                        coordinator.Rollback();
                    }
                    finally
                    {
                        coordinator.Finish();
                    }
                }
            }
            else
                NotifyError(error, operation);
            // Runs on both success and error, so the refresh indicator and wait dialog never stay
            // up after a response.
            IsRefreshing = false;
            WindowManager.HideWaitDialog();
        }
    }
}
