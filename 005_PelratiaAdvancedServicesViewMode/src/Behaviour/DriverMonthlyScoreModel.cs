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
    /// <summary>
    /// Lists one driver's monthly score summaries for the selected year and downloads score cards
    /// for months that are new or stale.
    /// </summary>
    public class DriverMonthlyScoreModel : DriverPeriodScoreModel
    {
        Month currentMonth;
        /// <summary>
        /// Cached on first read, so a model kept alive across a month boundary still treats the month
        /// it was first read in as current.
        /// </summary>
        public Month CurrentMonth
        {
            get
            {
                if (currentMonth == null)
                {
                    currentMonth = Month.Current();
                }
                return currentMonth;
            }
        }

        public DriverMonthlyScoreModel()
            : base()
        {
            // Downloaded cards are saved and folded into the summaries only in this handler, so
            // the list stays on the cached values until the server answers.
            client.FetchMonthlyListScoreCardCollectionCompleted += new EventHandler<FetchMonthlyListScoreCardCollectionCompletedEventArgs>(client_FetchMonthlyListScoreCardCollectionCompleted);
        }

        protected override void OnSelectedYearChanged()
        {
            long unitId = DriverSettings.Current.FetchMyUnitId();

            // BeginInit/EndInit hold back change notifications, so the list redraws once instead
            // of once per month.
            SourceCollection.BeginInit();
            SourceCollection.Clear();
            foreach (var month in MonthCollection.Fill(SelectedYear))
            {
                // Months later than the current one are not listed, and the loop stops at the first
                // one, so this relies on Fill returning months in ascending order.
                if (month.ToTrackingMonthNumber() > CurrentMonth.ToTrackingMonthNumber())
                {
                    break;
                }
                // Inserting at the front shows the newest month first.
                SourceCollection.Insert(0, MonthlyScoringSummary.Fetch(unitId, month.ToTrackingMonthNumber(), month.ToString()));
            }
            SourceCollection.EndInit();

            // The stale check and the server call run off the calling thread. IsRefreshing is
            // cleared here only when nothing needs downloading; otherwise the completed handler
            // clears it.
            Task.Factory.StartNew(() =>
            {
                var data = new ObservableCollection<int>();
                data.AddRange(SourceCollection
                    .Where(o => o.IsNew || o.IsStale)
                    .Select(o => (o as MonthlyScoringSummary).MonthNumber)
                    .ToList());

                // A single request covers every new or stale month for this unit, so one response
                // updates them all.
                if (data.Count > 0)
                    client.FetchMonthlyListScoreCardCollectionAsync(Core.Application.CompanyId,
                        Core.Application.UserId,
                        new ObservableCollection<long>() { unitId },
                        data);
                else
                    IsRefreshing = false;
            });
        }

        private void client_FetchMonthlyListScoreCardCollectionCompleted(object sender, FetchMonthlyListScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                using (var coordinator = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        coordinator.BeginTransaction();
                        // All cards from one response are stored in one transaction, so a failure
                        // on any card rolls back every card and summary from that response.
                        ObservableCollection<MonthlyScoreCard> result = CompressionManager.ObservableCollectionFromCompressedXml<MonthlyScoreCard>(e.Result);
                        foreach (MonthlyScoreCard scoreCard in result)
                        {
                            scoreCard.AddToTransaction(coordinator.Transaction);
                            scoreCard.Save();
                            // The matrix is read through the open transaction, and scores are
                            // recalculated only after the raw card has been saved.
                            scoreCard.PerformanceMatrix = DriverSettings.Current.GetMatrix(coordinator.Transaction);
                            scoreCard.CalculateScores();
                            // SingleOrDefault throws if two summaries share a month number. If no
                            // summary matches, UpdateSummary gets null, so the server should only
                            // return months that were requested.
                            var summary = SourceCollection.Where(o => (o as MonthlyScoringSummary).MonthNumber == scoreCard.MonthNumber).Select(o => o as MonthlyScoringSummary).SingleOrDefault();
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
                NotifyError(e.Error, "FetchMonthlyListScoreCardCollection");
            // Runs on both success and error, so the refresh indicator and wait dialog never stay
            // up after a response.
            IsRefreshing = false;
            WindowManager.HideWaitDialog();
        }
    }
}
