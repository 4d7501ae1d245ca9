/*
 * Holds the score cards for the selected units and date range, downloads them through the service
 * client and turns the current and comparison cards into chart and list items. Fetch or
 * RefreshScores starts one asynchronous download, chosen by date range method or frequency. Its
 * Completed handler passes the compressed XML to LoadData, which builds ScoreCardItem objects on
 * the dispatcher and sets Current. Setting Current grades the card, rebuilds ChartItemSource and
 * FlatItemSource and, once a component has been picked, reloads that component's history. Setting
 * Comparison does the same for the compare chart. The component index, with the overall score
 * placed right after the last matrix column, links the flat list, both charts and both history
 * lists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;

using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Score card view model that can also be copied, with all of its cards or only some of them,
    /// through the two Clone overloads.
    /// </summary>
    public class BehaviourViewModel : BehaviourBaseModel, ICloneable
    {
        /// <summary>
        /// Set to true by LoadData after a download and by Clone. While it is true, RefreshScores
        /// starts no request, so a caller has to clear it through the setter to force a new
        /// download.
        /// </summary>
        private bool hasDownloadedScores;
       
        public bool HasDownloadedScores
        {
            get { return hasDownloadedScores; }
            set { hasDownloadedScores = value; }
        }
        

        /// <summary>
        /// Computed lazily on first read from the selected matrix and the card list. Once
        /// HasComputed is true the getter returns the stored result as is, which is why LoadData
        /// calls Compute itself after each reload.
        /// </summary>
        private ScoringTotal total;
        public ScoringTotal Total
        {
            get
            {
                if (total == null)
                    total = new ScoringTotal();
                if (!total.HasComputed)
                    total.Compute(Parameters.SelectedMatrix, ScoreCardItemCollection);
                return total;
            }
        }

        private SuspendableObservableCollection<ScoreCardItem> scoreCardItemCollection;
        /// <summary>
        /// Returns a Observable collection of score cards
        /// </summary>
        public SuspendableObservableCollection<ScoreCardItem> ScoreCardItemCollection
        {
            get
            {
                if (scoreCardItemCollection == null)
                    scoreCardItemCollection = new SuspendableObservableCollection<ScoreCardItem>();
                return scoreCardItemCollection;
            }
            // Replacing the collection makes its first card current, which grades that card and
            // rebuilds the chart lists. A null or empty collection is stored but leaves Current
            // unchanged, and the getter then hands out a fresh empty collection in place of null.
            set
            {
                scoreCardItemCollection = value;
                if (scoreCardItemCollection != null && scoreCardItemCollection.Count != 0)
                {
                    Current = scoreCardItemCollection.First();
                }
            }
        }
        /// <summary>
        /// Returns one less than the number of cards, and 0 when there are none, so one card and no
        /// card both give 0. With five cards it gives 4, the largest index in the list.
        /// </summary>
        public int Count
        {
            get
            {
                if (ScoreCardItemCollection.Count != 0)
                {
                    return ScoreCardItemCollection.Count - 1;
                }
                return 0;
            }
        }

        private int selectedIndex = 0;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            // Only a changed value has any effect. The new value is used to read the card list
            // directly, so it must be an index that exists in ScoreCardItemCollection.
            set
            {
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    Current = ScoreCardItemCollection[selectedIndex];
                    this.OnPropertyChanged("SelectedIndex");
                }
            }
        }

        private ScoreCardItem current;
        public ScoreCardItem Current
        {
            get { return current; }
            // Private, so Current changes only through SelectedIndex, the collection setter, Clone
            // and LoadData. An ungraded card is graded before its scores are read. The chart and
            // flat lists are rebuilt before history is reloaded, because history reads
            // FlatItemSource at lastIndex, which must already hold the new card's items. lastIndex
            // stays -1 until a component has been picked, and the bounds check skips history when
            // the rebuilt list is shorter, for example empty after a null card.
            private set
            {
                current = value;

                if (current != null && !current.IsGraded)
                {
                    current.GradeScoreCard();
                }

                UpdateItemSourceCollections();

                if (lastIndex != -1 && lastIndex < FlatItemSource.Count)
                {
                    RefreshHistory(FlatItemSource[lastIndex]);
                }

                this.OnPropertyChanged("Current");
            }
        }

        private ScoreCardItem comparison;
        public ScoreCardItem Comparison
        {
            get { return comparison; }
            // Unlike Current, this setter is public and does not reload history; only the compare
            // chart is rebuilt. HasComparison is raised as well, because it is derived from the
            // same field.
            set
            {
                comparison = value;

                if (comparison != null && !comparison.IsGraded)
                {
                    comparison.GradeScoreCard();
                }

                UpdateItemCompareCollection();

                this.OnPropertyChanged("Comparison");
                this.OnPropertyChanged("HasComparison");
            }
        }

        public bool HasComparison
        {
            get { return (comparison == null) ? false : true; }
        }

        private SuspendableObservableCollection<ScoreSeries> chartItemSource;
        /// <summary>
        /// One ScoreSeries per matrix column plus a final Overall series, each holding a single
        /// DataItem for Current. Rebuilt by UpdateItemSourceCollections.
        /// </summary>
        public SuspendableObservableCollection<ScoreSeries> ChartItemSource
        {
            get
            {
                if (chartItemSource == null)
                    chartItemSource = new SuspendableObservableCollection<ScoreSeries>();
                return chartItemSource;
            }
        }

        private SuspendableObservableCollection<DataItem> chartItemSourceCompare;
        /// <summary>
        /// Flat items for the comparison card, one per matrix column plus Overall, rebuilt by
        /// UpdateItemCompareCollection.
        /// </summary>
        public SuspendableObservableCollection<DataItem> ChartItemSourceCompare
        {
            get
            {
                if (chartItemSourceCompare == null)
                    chartItemSourceCompare = new SuspendableObservableCollection<DataItem>();
                return chartItemSourceCompare;
            }
        }

        private SuspendableObservableCollection<DataItem> flatItemSource;
        /// <summary>
        /// Same values as ChartItemSource but not wrapped in series. Each item's position equals
        /// its Tag, so FlatItemSource[lastIndex] is how the Current setter picks the same component
        /// again for the new card.
        /// </summary>
        public SuspendableObservableCollection<DataItem> FlatItemSource
        {
            get
            {
                if (flatItemSource == null)
                    flatItemSource = new SuspendableObservableCollection<DataItem>();
                return flatItemSource;
            }
        }
        
        private SuspendableObservableCollection<DataItem> selectedDataItemHistoryCollection;
        /// <summary>
        /// One DataItem per previous period of Current for the picked component, filled by
        /// RefreshHistory.
        /// </summary>
        public SuspendableObservableCollection<DataItem> SelectedDataItemHistoryCollection
        {
            get
            {
                if (selectedDataItemHistoryCollection == null)
                {
                    selectedDataItemHistoryCollection = new SuspendableObservableCollection<DataItem>();
                }
                return selectedDataItemHistoryCollection;
            }
        }

        private SuspendableObservableCollection<DataItem> selectedDataItemHistoryComparisonCollection;
        /// <summary>
        /// One DataItem per previous period of the comparison card for the picked component, filled
        /// by RefreshHistory.
        /// </summary>
        public SuspendableObservableCollection<DataItem> SelectedDataItemHistoryComparisonCollection
        {
            get
            {
                if (selectedDataItemHistoryComparisonCollection == null)
                {
                    selectedDataItemHistoryComparisonCollection = new SuspendableObservableCollection<DataItem>();
                }
                return selectedDataItemHistoryComparisonCollection;
            }
        }

        #region ICloneable Members

        private DelegateCommand<object> navigateBack;
        /// <summary>
        /// Command to navigate back to the previous page
        /// </summary>
        public override ICommand NavigateBack
        {
            // Created on first read and then reused, so every binding gets the same command
            // instance.
            get
            {
                if (navigateBack == null)
                    navigateBack = new DelegateCommand<object>(new Action<object>(executeNavigateBack));
                return navigateBack;
            }
        }
        private void executeNavigateBack(object arg)
        {
            OnActionCompleted(ViewActionType.NavigationRequest, "Backward");
        }

        private DelegateCommand<object> navigateForward;
        /// <summary>
        /// Command to navigate forward to the next page
        /// </summary>
        public override ICommand NavigateForward
        {
            get
            {
                if (navigateForward == null)
                    navigateForward = new DelegateCommand<object>(new Action<object>(executeNavigateForward));
                return navigateForward;
            }
        }
        /// <summary>
        /// Unlike back navigation, the command argument is passed on with the Forward request.
        /// </summary>
        private void executeNavigateForward(object arg)
        {
            OnActionCompleted(ViewActionType.NavigationRequest, "Forward", arg);
        }

        /// <summary>
        /// Tag of the component last shown in the history list. -1 means none has been picked yet,
        /// which stops the Current setter from reloading history.
        /// </summary>
        int lastIndex = -1;
        /// <summary>
        /// Same as lastIndex, but for the comparison history. It is tracked apart from lastIndex.
        /// </summary>
        int lastComparisonIndex = -1;

        /// <summary>
        /// The handlers are attached once here, so every download started by Fetch or RefreshScores
        /// ends in this instance's Completed methods.
        /// </summary>
        public BehaviourViewModel()
        {
            client.FetchDailyScoreCardCollectionCompleted += new EventHandler<FetchDailyScoreCardCollectionCompletedEventArgs>(client_FetchDailyScoreCardCollectionCompleted);
            client.FetchWeeklyScoreCardCollectionCompleted += new EventHandler<FetchWeeklyScoreCardCollectionCompletedEventArgs>(client_FetchWeeklyScoreCardCollectionCompleted);
            client.FetchMonthlyScoreCardCollectionCompleted += new EventHandler<FetchMonthlyScoreCardCollectionCompletedEventArgs>(client_FetchMonthlyScoreCardCollectionCompleted);
            client.FetchYearlyScoreCardCollectionCompleted += new EventHandler<FetchYearlyScoreCardCollectionCompletedEventArgs>(client_FetchYearlyScoreCardCollectionCompleted);
            client.FetchDailyRangeScoreCardCollectionCompleted += new EventHandler<FetchDailyRangeScoreCardCollectionCompletedEventArgs>(client_FetchDailyRangeScoreCardCollectionCompleted);

            // A new view model downloads on its first Fetch instead of only reporting Refreshed.
            RequiresFetch = true;
            // The first reporting group is a placeholder with Id -1, and the groups from settings
            // follow it.
            ReportingGroupCollection.Add(new ReportingGroup() { Name = "<No Group>", Id = -1 });
            ReportingGroupCollection.AddRange(Pelratia.AdvancedServices.Settings.ReportingGroupCollection.Fill());
        }

        public object Clone()
        {
            // Copies the model with all of its cards.
            return Clone(ScoreCardItemCollection);
        }

        public object Clone(Collection<ScoreCardItem> scoreCardsToKeep)
        {
            // A null or empty list falls back to all cards of this model.
            if (scoreCardsToKeep == null || scoreCardsToKeep.Count<1) scoreCardsToKeep = ScoreCardItemCollection;

            // The copy gets its own cloned parameter set, while the same ScoreCardItem instances
            // are added to its list, so both models hold them. RequiresFetch stays true from the
            // constructor.
            var clone = new BehaviourViewModel() { Parameters = this.Parameters.Clone() as ScoreCardParameters };
            foreach (ScoreCardItem sci in scoreCardsToKeep)
            {
                sci.Clone();
                clone.ScoreCardItemCollection.Add(sci);
            }

            // Set only after the cards are in place, so the first kept card is graded and charted.
            // FirstOrDefault gives null when there are no cards to keep.
            clone.Current = clone.ScoreCardItemCollection.FirstOrDefault();

            // The copy's unit selection follows the UnitIds of the kept cards.
            clone.SelectUnits(scoreCardsToKeep.Select(o => o.ScoreCard.UnitId).ToList());

            // Marked as downloaded, so RefreshScores on the copy does not replace the copied
            // cards.
            clone.hasDownloadedScores = true;

            return clone;
        }

        #endregion

        /// <summary>
        /// When false, Fetch downloads nothing and only reports Refreshed.
        /// </summary>
        public bool RequiresFetch { get; set; }

        /// <summary>
        /// Starts the download that matches the date range method. Results arrive in the Completed
        /// handlers, which load them through the dispatcher. When RequiresFetch is false, no download
        /// happens and Refreshed is raised at once. An unlisted method starts no request, so the
        /// wait dialog stays up.
        /// </summary>
        public override void Fetch()
        {
            if (RequiresFetch)
            {
                // The wait dialog is requested through the dispatcher. The list is cleared
                // straight away, so old cards do not stay visible while the request runs.
                CurrentDispatcher.BeginInvoke(new Action(() => WindowManager.ShowWaitDialog()));

                ScoreCardItemCollection.Clear();

                // Each case only chooses which service call to make. The actual day, week, month
                // or year is read from Parameters, so every week case sends the same SelectedWeek
                // tracking number, and the month and year cases behave alike.
                switch (Parameters.DateRangeMethod)
                {
                    // SelectedDay uses FromDate, while the default-to-today cases below use
                    // SelectedDate. Both are cut to midnight; for example, 14:35 on a given day
                    // becomes 00:00 on that day.
                    case DateRangeMethod.SelectedDay:
                        client.FetchDailyScoreCardCollectionAsync(
                            Core.Application.CompanyId,
                            Core.Application.UserId,
                            SelectedUnitIdCollection,
                            new DateTime(Parameters.FromDate.Year, Parameters.FromDate.Month, Parameters.FromDate.Day, 0, 0, 0));
                        break;
                    case DateRangeMethod.CurrentWeek:
                    case DateRangeMethod.PriorWeek:
                    case DateRangeMethod.SelectedWeek:
                        client.FetchWeeklyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                Parameters.SelectedWeek.ToTrackingWeekNumber());
                        break;
                    case DateRangeMethod.CurrentMonth:
                    case DateRangeMethod.PriorMonth:
                    case DateRangeMethod.SelectedMonth:
                        client.FetchMonthlyScoreCardCollectionAsync(
                               Core.Application.CompanyId,
                               Core.Application.UserId,
                               SelectedUnitIdCollection,
                               Parameters.GetSelectedTrackingMonth());
                        break;
                    case DateRangeMethod.CurrentYear:
                    case DateRangeMethod.PriorYear:
                    case DateRangeMethod.SelectedYear:
                        client.FetchYearlyScoreCardCollectionAsync(
                              Core.Application.CompanyId,
                              Core.Application.UserId,
                              SelectedUnitIdCollection,
                              Parameters.SelectedYear);
                        break;
                    case DateRangeMethod.DefaultToToday:
                    case DateRangeMethod.DefaultToTodayLessSevenDays:
                    case DateRangeMethod.Yesterday:
                        client.FetchDailyScoreCardCollectionAsync(
                            Core.Application.CompanyId,
                            Core.Application.UserId,
                            SelectedUnitIdCollection,
                            new DateTime(Parameters.SelectedDate.Year, Parameters.SelectedDate.Month, Parameters.SelectedDate.Day, 0, 0, 0));
                        break;
                    // Only the date parts of FromDate and ToDate are sent, and one request covers
                    // the whole range.
                    case DateRangeMethod.FixedDateRange:
                        client.FetchDailyRangeScoreCardCollectionAsync(
                             Core.Application.CompanyId,
                             Core.Application.UserId,
                             SelectedUnitIdCollection,
                             Parameters.FromDate.Date,
                             Parameters.ToDate.Date);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                OnActionCompleted(ViewActionType.Refreshed);
            }
        }

        /// <summary>
        /// Does nothing once scores have been downloaded, until HasDownloadedScores is cleared. It
        /// starts with BeginRefresh rather than the wait dialog that Fetch shows. Without
        /// ComplexDateMethod the call is chosen from Frequency; with it, from DateRangeMethod over
        /// the listed cases.
        /// </summary>
        public void RefreshScores()
        {
            if (!hasDownloadedScores)
            {
                BeginRefresh();

                ScoreCardItemCollection.Clear();

                #region Filter
                if (!Parameters.ComplexDateMethod)
                {
                    // Parameters.Frequency is cast to Frequency, and a value with no case starts
                    // no request.
                    switch ((Frequency)Parameters.Frequency)
                    {
                        // Daily reads SelectedDate, not FromDate, cut to midnight.
                        case Frequency.Daily:
                            client.FetchDailyScoreCardCollectionAsync(
                                    Core.Application.CompanyId,
                                    Core.Application.UserId,
                                    SelectedUnitIdCollection,
                                    new DateTime(Parameters.SelectedDate.Year, Parameters.SelectedDate.Month, Parameters.SelectedDate.Day, 0, 0, 0));
                            break;
                        case Frequency.Weekly:
                            client.FetchWeeklyScoreCardCollectionAsync(
                                    Core.Application.CompanyId,
                                    Core.Application.UserId,
                                    SelectedUnitIdCollection,
                                    Parameters.SelectedWeek.ToTrackingWeekNumber());
                            break;


                        case Frequency.Monthly:
                            client.FetchMonthlyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                Parameters.GetSelectedTrackingMonth());
                            break;
                        case Frequency.Yearly:
                            client.FetchYearlyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                Parameters.SelectedYear);
                            break;
                        case Frequency.DayRange:
                            client.FetchDailyRangeScoreCardCollectionAsync(
                                 Core.Application.CompanyId,
                                 Core.Application.UserId,
                                 SelectedUnitIdCollection,
                                 Parameters.FromDate.Date,
                                 Parameters.ToDate.Date);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //handle complex logic
                    switch (Parameters.DateRangeMethod)
                    {

                        case DateRangeMethod.DefaultToToday:
                        case DateRangeMethod.DefaultToTodayLessSevenDays:
                        case DateRangeMethod.Yesterday:
                            client.FetchDailyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                new DateTime(Parameters.SelectedDate.Year, Parameters.SelectedDate.Month, Parameters.SelectedDate.Day, 0, 0, 0));
                            break;
                        case DateRangeMethod.CurrentWeek:
                        case DateRangeMethod.PriorWeek:
                        case DateRangeMethod.SelectedWeek:
                            client.FetchWeeklyScoreCardCollectionAsync(
                                    Core.Application.CompanyId,
                                    Core.Application.UserId,
                                    SelectedUnitIdCollection,
                                    Parameters.SelectedWeek.ToTrackingWeekNumber());
                            break;
                        case DateRangeMethod.CurrentMonth:
                        case DateRangeMethod.PriorMonth:
                        case DateRangeMethod.SelectedMonth:
                            client.FetchMonthlyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                Parameters.GetSelectedTrackingMonth());
                            break;
                        case DateRangeMethod.CurrentYear:
                        case DateRangeMethod.PriorYear:
                        case DateRangeMethod.SelectedYear:
                            client.FetchYearlyScoreCardCollectionAsync(
                                Core.Application.CompanyId,
                                Core.Application.UserId,
                                SelectedUnitIdCollection,
                                Parameters.SelectedYear);
                            break;
                        case DateRangeMethod.FixedDateRange:
                            client.FetchDailyRangeScoreCardCollectionAsync(
                                 Core.Application.CompanyId,
                                 Core.Application.UserId,
                                 SelectedUnitIdCollection,
                                 Parameters.FromDate.Date,
                                 Parameters.ToDate.Date);
                            break;
                        default:
                            break;

                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// On success the result goes to LoadData, which ends the refresh. On error, refreshing is
        /// cleared, the error is reported under the call's name and Finished is called here, since
        /// LoadData does not run in that case.
        /// </summary>
        void client_FetchDailyScoreCardCollectionCompleted(object sender, FetchDailyScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadData<DailyScoreCard>(e.Result, Frequency.Daily);
            }
            else
            {
                IsRefreshing = false;
                NotifyError(e.Error, "FetchDailyScoreCardCollection");
                Finished();
            }
        }


        /// <summary>
        /// Range results are parsed as daily cards but tagged DayRange instead of Daily. An error
        /// is reported under the daily call's name.
        /// </summary>
        void client_FetchDailyRangeScoreCardCollectionCompleted(object sender, FetchDailyRangeScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadData<DailyScoreCard>(e.Result, Frequency.DayRange);
            }
            else
            {
                IsRefreshing = false;
                NotifyError(e.Error, "FetchDailyScoreCardCollection");
                Finished();
            }
        }
        /// <summary>
        /// Same success and error handling as the daily handler, with weekly cards tagged Weekly.
        /// </summary>
        void client_FetchWeeklyScoreCardCollectionCompleted(object sender, FetchWeeklyScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadData<WeeklyScoreCard>(e.Result, Frequency.Weekly);
            }
            else
            {
                IsRefreshing = false;
                NotifyError(e.Error, "FetchWeeklyScoreCardCollection");
                Finished();
            }
        }

        /// <summary>
        /// Same success and error handling as the daily handler, with monthly cards tagged Monthly.
        /// </summary>
        void client_FetchMonthlyScoreCardCollectionCompleted(object sender, FetchMonthlyScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadData<MonthlyScoreCard>(e.Result, Frequency.Monthly);
            }
            else
            {
                IsRefreshing = false;
                NotifyError(e.Error, "FetchMonthlyScoreCardCollection");
                Finished();
            }
        }

        /// <summary>
        /// Same success and error handling as the daily handler, with yearly cards tagged Yearly.
        /// </summary>
        void client_FetchYearlyScoreCardCollectionCompleted(object sender, FetchYearlyScoreCardCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LoadData<YearlyScoreCard>(e.Result, Frequency.Yearly);
            }
            else
            {
                IsRefreshing = false;
                NotifyError(e.Error, "FetchYearlyScoreCardCollection");
                Finished();
            }
        }

        /// <summary>
        /// Decompresses the XML result into cards of type T and loads them through the dispatcher. When
        /// zero suppression is on, cards with an overall score of 0 are dropped. The remaining
        /// cards are graded, totalled and made current. The collections are changed on the UI
        /// thread, and the final download callback is queued after them.
        /// </summary>
        private void LoadData<T>(string compressedXml, Frequency level) where T : IScoreCard
        {
            CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                // Cleared inside the dispatched action, so each reply replaces the list instead of
                // adding to cards loaded by an earlier reply.
                ScoreCardItemCollection.Clear();

                foreach (T card in CompressionManager.ObservableCollectionFromCompressedXml<T>(compressedXml))
                {
                    // The matrix is set on every card before the zero test, and the null check
                    // further down reads this value to decide whether the card is graded.
                    card.PerformanceMatrix = Parameters.SelectedMatrix;

                    // For example, with SupressZeroScores on, a card whose overall ActualScore is
                    // 0 is skipped; with it off, every card is kept.
                    if (!Parameters.SupressZeroScores || card.CalculatedScores.OverallScoreResult.ActualScore != 0)
                    {
                        ScoreCardItem sci = new ScoreCardItem()
                        {
                            ScoreCard = card,
                            ScoreCardLevel = level
                        };

                        // The period label comes from DateRangeString for complex date methods and
                        // from FetchDescription otherwise. It is the same for every card in one
                        // load.
                        if (Parameters.ComplexDateMethod)
                            sci.PeriodDescription = Parameters.DateRangeString;
                        else
                            sci.PeriodDescription = Parameters.FetchDescription();

                        sci.UnitId = card.UnitId;


                        // The driver name is looked up in ClientDataCache by the card's UnitId.
                        sci.DriverName = ClientDataCache.GetDriverName(card.UnitId);

                        // Cards are graded and their previous periods requested only when a matrix
                        // is set. Without one they are still listed, ungraded, and the Current
                        // setter grades a card when it becomes current.
                        if (card.PerformanceMatrix != null)
                        {
                            sci.GradeScoreCard();
                            sci.DownloadPreviousPeriods();
                        }

                        ScoreCardItemCollection.Add(sci);

                        sci.Refresh();
                    }
                }

                // Total is recomputed only when a matrix is selected; without one, it keeps
                // whatever result it already held.
                if (Parameters.SelectedMatrix != null)
                {
                    Total.Compute(Parameters.SelectedMatrix, ScoreCardItemCollection);
                }

                // The index is reset without going through the indexer, since the result may be
                // empty. Current is set just below.
                selectedIndex = 0;
                OnPropertyChanged("SelectedIndex");

                // Count and Total are announced before Current changes, so bindings read the new
                // list size and totals.
                OnPropertyChanged("Count");
                OnPropertyChanged("Total");

                // Rebuilds the charts and history for the first card, or empties the charts when
                // the load kept no cards and FirstOrDefault returns null.
                Current = ScoreCardItemCollection.FirstOrDefault();

                // OnDownloadComplete and clearing IsRefreshing are queued as a separate dispatcher
                // action. They therefore run after this action has finished, when the list,
                // Current and the totals are already set.
                Action aboutToFinish = () =>
                {
                    OnDownloadComplete();
                    IsRefreshing = false;
                };

                CurrentDispatcher.BeginInvoke(aboutToFinish);

                // Marked as downloaded, so RefreshScores does not start another request for these
                // cards.
                hasDownloadedScores = true;

                Finished();
            }));
        }
        

        /// <summary>
        /// Empty hook for subclasses. It runs from the queued action after a load, before
        /// IsRefreshing is set to false.
        /// </summary>
        public virtual void OnDownloadComplete()
        {

        }

        /// <summary>
        /// Rebuilds both lists for Current. The matrix column at position i reads
        /// ComponentScoreResultCollection[i], so the matrix column order and the card's component
        /// order must match. For example, a matrix with three columns gives four series and four
        /// flat items, tagged 0 to 3, with Overall at Tag 3. With no current card or no matrix,
        /// both lists end up empty.
        /// </summary>
        private void UpdateItemSourceCollections()
        {
            ChartItemSource.BeginInit();
            ChartItemSource.Clear();

            FlatItemSource.BeginInit();
            FlatItemSource.Clear();

            if (current!=null && Parameters.SelectedMatrix != null)
            {


                int index = 0;
                foreach (MatrixColumn matrix in Parameters.SelectedMatrix.MatrixColumnCollection)
                {
                    ScoreSeries ss = new ScoreSeries();
                    ss.Title = matrix.Description;
                    // Percentile can be null, and a missing value is drawn as 0, while Label keeps
                    // the card's own score text.
                    ss.ItemSource.Add(new DataItem()
                    {
                        Title = ss.Title,
                        Value = current.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile ?? 0,
                        Label = current.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].ToNoutofNString(),
                        ColorString = matrix.ColumnColor,
                        Tag = index,
                        Group = ""
                    });

                    ChartItemSource.Add(ss);

                 
                    FlatItemSource.Add(new DataItem()
                    {
                        Title = matrix.Description,
                        Value = current.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile ?? 0,
                        Label = current.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].ToNoutofNString(),
                        ColorString = matrix.ColumnColor,
                        Tag = index,
                    });
                    index++;
                }

                // Overall takes the index after the last column, which equals the column count.
                // The history methods read that index as the overall score.
                ScoreSeries ss2 = new ScoreSeries();
                ss2.Title = "Overall";
                ss2.ItemSource.Add(new DataItem()
                {
                    Title = ss2.Title,
                    Value = current.ScoreCard.CalculatedScores.OverallScoreResult.Percentile ?? 0,
                    Label = current.ScoreCard.CalculatedScores.OverallScoreResult.ToNoutofNString(),
                    ColorString = Parameters.SelectedMatrix.OverallTotalColour,
                    Tag = index,
                    Group = ""
                });

                ChartItemSource.Add(ss2);

           
                FlatItemSource.Add(new DataItem()
                {
                    Title = "Overall",
                    Value = current.ScoreCard.CalculatedScores.OverallScoreResult.Percentile ?? 0,
                    Label = current.ScoreCard.CalculatedScores.OverallScoreResult.ToNoutofNString(),
                    ColorString = Parameters.SelectedMatrix.OverallTotalColour,
                    Tag = index
                });

            }

            ChartItemSource.EndInit();
            FlatItemSource.EndInit();
        }

        /// <summary>
        /// Builds the comparison chart with the same layout as the flat list: one item per matrix
        /// column and then "Overall". It stays empty when there is no comparison card or no matrix.
        /// </summary>
        private void UpdateItemCompareCollection()
        {
            // Cleared even when there is no comparison card, so removing the comparison also
            // empties the compare chart.
            ChartItemSourceCompare.BeginInit();
            ChartItemSourceCompare.Clear();

            if (comparison!=null && Parameters.SelectedMatrix != null)
            {
                // Uses the same mapping from index to component as UpdateItemSourceCollections, so
                // Tag values line up between the current and comparison charts.
                int index = 0;
                foreach (MatrixColumn matrix in Parameters.SelectedMatrix.MatrixColumnCollection)
                {
                    ChartItemSourceCompare.Add(new DataItem()
                    {
                        Title = matrix.Description,
                        Value = comparison.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].Percentile ?? 0,
                        Label = comparison.ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].ToNoutofNString(),
                        ColorString = matrix.ColumnColor,
                        Tag = index,
                        Group=""
                    });
                    index++;
                }

                ChartItemSourceCompare.Add(new DataItem()
                {
                    Title = "Overall",
                    Value = comparison.ScoreCard.CalculatedScores.OverallScoreResult.Percentile ?? 0,
                    Label = comparison.ScoreCard.CalculatedScores.OverallScoreResult.ToNoutofNString(),
                    ColorString = Parameters.SelectedMatrix.OverallTotalColour,
                    Tag = index,
                    Group =""
                });
            }

            ChartItemSourceCompare.EndInit();
        }

        /// <summary>
        /// A named chart series. Here each series holds a single DataItem, and the colour is set on
        /// that item.
        /// </summary>
        public class ScoreSeries
        {
            public string Title { get; set; }
            public string ColorString { get; set; }
            private ObservableCollection<DataItem> itemSource;
            public ObservableCollection<DataItem> ItemSource
            {
                get
                {
                    if (itemSource == null)
                        itemSource = new ObservableCollection<DataItem>();
                    return itemSource;
                }
            }


        }

        /// <summary>
        /// One bar or list entry. Value is the percentile (0 when missing), Label is the score
        /// text, and Tag is the component index, or the column count for Overall. History entries
        /// set only Title and Value.
        /// </summary>
        public class DataItem
        {
            public string Title { get; set; }
            public string Label { get; set; }
            public double Value { get; set; }
            public string ColorString { get; set; }
            public object Tag { get; set; }
            public string Group { get; set; }

           
        }

        
        private DataItem selectedDataItem;
        /// <summary>
        /// Read-only; it changes only through RefreshHistory.
        /// </summary>
        public DataItem SelectedDataItem
        {
            get { return selectedDataItem; }
        }
        /// <summary>
        /// Records the picked item and rebuilds both history lists from its Tag, which is unboxed
        /// as an int, the type the list builders store. Each list is rebuilt inside its own try
        /// block, and any exception there is caught and ignored, so a failure in the first list
        /// does not stop the second list from being rebuilt.
        /// </summary>
        public void RefreshHistory(DataItem item)
        {
            try
            {
                selectedDataItem = item;
                this.OnPropertyChanged("SelectedDataItem");

                SelectedDataItemHistoryCollection.BeginInit();
                SelectedDataItemHistoryCollection.Clear();

                // A null item only clears the list.
                if (item!=null)
                {
                    RefreshSelectedDataItemHistoryCollection((int)item.Tag);
                }

                SelectedDataItemHistoryCollection.EndInit();
            }
            catch (Exception) { };

            try
            {
            SelectedDataItemHistoryComparisonCollection.BeginInit();
            SelectedDataItemHistoryComparisonCollection.Clear();
            // The comparison history is filled only when a comparison card is set.
            if (comparison!=null)
            {
                RefreshSelectedDataItemHistoryComparisonCollection((int)item.Tag);
            }

            SelectedDataItemHistoryComparisonCollection.EndInit();

            }
            catch (Exception) { };
        }

        /// <summary>
        /// An index of -1 keeps the previous lastIndex. For each previous period of Current, an
        /// index at or beyond that card's component count reads the overall score. With three
        /// components, Tag 3 (Overall) reads OverallScoreResult and Tag 1 reads component 1. Values
        /// come from ActualPercentile, not the nullable Percentile shown in the charts, and each
        /// entry is titled with its period description.
        /// </summary>
        private void RefreshSelectedDataItemHistoryCollection(int index)
        {
            if (index != -1) lastIndex = index;


            foreach (IScoreCard scorecard in Current.PreviousPeriodScoreCards)
            {
                double percent = 0;
                if (lastIndex >= scorecard.CalculatedScores.ComponentScoreResultCollection.Count)
                {
                    percent = scorecard.CalculatedScores.OverallScoreResult.ActualPercentile;
                }
                else
                {
                    percent = scorecard.CalculatedScores.ComponentScoreResultCollection[lastIndex].ActualPercentile;
                    var title = Parameters.SelectedMatrix.MatrixColumnCollection[lastIndex].Description;
                }

                SelectedDataItemHistoryCollection.Add(new DataItem()
                {
                    Title = scorecard.PeriodDescription,
                    Value = percent
                });

            }
        }

        /// <summary>
        /// Follows the same index rule as the method above, but uses lastComparisonIndex and the
        /// previous periods of the comparison card. RefreshHistory passes the same Tag to both
        /// methods.
        /// </summary>
        private void RefreshSelectedDataItemHistoryComparisonCollection(int index)
        {
            if (index != -1) lastComparisonIndex = index;

            foreach (IScoreCard scorecard in comparison.PreviousPeriodScoreCards)
            {
                double percent = 0;
                if (lastComparisonIndex >= scorecard.CalculatedScores.ComponentScoreResultCollection.Count)
                {
                    percent = scorecard.CalculatedScores.OverallScoreResult.ActualPercentile;
                }
                else
                {
                    percent = scorecard.CalculatedScores.ComponentScoreResultCollection[lastComparisonIndex].ActualPercentile;
                    var title = Parameters.SelectedMatrix.MatrixColumnCollection[lastComparisonIndex].Description;
                }

                SelectedDataItemHistoryComparisonCollection.Add(new DataItem()
                {
                    Title = scorecard.PeriodDescription,
                    Value = percent
                });

            }
        }
    }
}
