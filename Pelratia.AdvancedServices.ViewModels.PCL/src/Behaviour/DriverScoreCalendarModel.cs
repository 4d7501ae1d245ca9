using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// The signed-in driver's daily scores as a month calendar, Sunday first: each day shows its
    /// stored daily scoring summary. Refreshing downloads the month's daily score cards for the
    /// days that are new or stale and folds them into the summaries.
    /// </summary>
    public class DriverScoreCalendarModel : MonthCalendarModel
    {
        private DelegateCommand<object> changePeriod;

        /// <summary>
        /// Moves to the day of a PeriodInformation, in whatever month it falls.
        /// </summary>
        public ICommand ChangePeriod
        {
            get
            {
                if (changePeriod == null)
                {
                    changePeriod = new DelegateCommand<object>(executeChangePeriod);
                }

                return changePeriod;
            }
        }

        public DriverScoreCalendarModel()
        {
            client.FetchDailyRangeScoreCardCollectionCompleted += client_FetchDailyRangeScoreCardCollectionCompleted;
        }

        /// <summary>
        /// Selects a day; tapping the day already selected opens its score card.
        /// </summary>
        protected override void OnDaySelected(DayItem day)
        {
            if (day == selectedDay)
            {
                OnActionCompleted(ViewActionType.Navigate, "ForwardNavigate");
                return;
            }

            SelectedDay = day;
        }

        /// <summary>
        /// Moving into another month rebuilds the calendar and downloads that month.
        /// </summary>
        protected override void OnMonthChanged()
        {
            RefreshCollections(true);
        }

        private void executeChangePeriod(object arg)
        {
            var period = arg as PeriodInformation;
            if (period == null)
                return;

            var date = new DateTime(period.YearNumber, period.MonthNumber, period.DayNumber);
            var monthChanged = date.Year != selectedDate.Year || date.Month != selectedDate.Month;
            selectedDate = date;
            OnPropertyChanged("SelectedDate");

            if (monthChanged)
            {
                RefreshCollections(true);
            }
            else
            {
                SelectedDay = dayCollection.FirstOrDefault(o => o.Date == date) ?? selectedDay;
            }
        }

        /// <summary>
        /// Rebuilds the month from the stored summaries and asks the page to redraw it; the
        /// selected date's day is selected. With fetch, or on the page's first call, the month is
        /// then downloaded.
        /// </summary>
        public void RefreshCollections(bool fetch)
        {
            long unitId = DriverSettings.Current.FetchMyUnitId();
            DayItem dayToSelect = null;
            var days = BuildDays((day, date) =>
            {
                day.Tag = DailyScoringSummary.Fetch(unitId, date, date.ToString("dddd d MMMM yyyy"));
                if (date == selectedDate.Date)
                    dayToSelect = day;
            });

            Summaries = days.Select(o => o.Tag).OfType<DailyScoringSummary>().ToList();

            ShowDays(days, ViewActionType.BoundObject, () => SelectedDay = dayToSelect);
            FetchIfFirstCall(fetch);
        }

        /// <summary>
        /// The summaries of the month last built, kept apart from DayCollection, which the
        /// dispatcher fills later.
        /// </summary>
        private List<DailyScoringSummary> Summaries { get; set; } = new List<DailyScoringSummary>();

        protected override void SetDaysRefreshing(bool isRefreshing)
        {
            CurrentDispatcher.BeginInvoke(() => base.SetDaysRefreshing(isRefreshing));
        }

        /// <summary>
        /// Asks the server for the month's cards, up to today, when any of those days is new or
        /// stale; otherwise the refresh ends at once.
        /// </summary>
        public override void Fetch()
        {
            try
            {
                var toDate = MonthEnd < DateTime.Today ? MonthEnd : DateTime.Today;
                var required = Summaries.Where(o => o.Date.Date <= toDate && (o.IsNew || o.IsStale)).ToList();
                if (required.Count == 0)
                {
                    EndFetch();
                    return;
                }

                SetDaysRefreshing(true);
                client.FetchDailyRangeScoreCardCollectionAsync(Core.Application.CompanyId,
                    Core.Application.UserId,
                    new ObservableCollection<long>() { DriverSettings.Current.FetchMyUnitId() },
                    required.Min(o => o.Date.Date),
                    required.Max(o => o.Date.Date));
            }
            catch (Exception x)
            {
                // If starting the request throws, no completed handler will run.
                ErrorLogger.WriteLog(x);
                EndFetch();
            }
        }

        private void client_FetchDailyRangeScoreCardCollectionCompleted(object sender, FetchDailyRangeScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                using (var coordinator = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        coordinator.BeginTransaction();
                        // All cards of one response are stored in one transaction.
                        ObservableCollection<DailyScoreCard> result = CompressionManager.ObservableCollectionFromCompressedXml<DailyScoreCard>(e.Result);
                        foreach (DailyScoreCard scoreCard in result)
                        {
                            scoreCard.AddToTransaction(coordinator.Transaction);
                            scoreCard.Save();
                            scoreCard.PerformanceMatrix = DriverSettings.Current.GetMatrix(coordinator.Transaction);
                            scoreCard.CalculateScores();
                            var summary = Summaries.FirstOrDefault(o => o.Date.Date == scoreCard.Date.Date);
                            if (summary == null)
                                continue;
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

                // The day cells show the updated summaries; the page rebinds its grades.
                CurrentDispatcher.BeginInvoke(() => OnActionCompleted(ViewActionType.BoundObject, "SyncCalendar"));
            }
            else
                NotifyError(e.Error, "FetchDailyRangeScoreCardCollection");

            EndFetch();
        }
    }
}
