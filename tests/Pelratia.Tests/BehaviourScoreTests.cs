using System;
using System.Collections;
using System.Linq;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xunit;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.Tests
{
    /// <summary>BehaviourHub's score-card jobs on the sample data's week 50 of 2026 (7-13 Dec).</summary>
    public class BehaviourScoreTests
    {
        /// <summary>The range page's choice of week 50 of 2026 (as its week picker names it) and the reporting group of all three drivers.</summary>
        private static readonly string[] Week50AllDrivers = { "type picker1 STD - Standard driver matrix", "type picker2 For a week",
            "type picker3 2026", "type picker4 " + WeekCollection.Fill(2026).First(w => w.WeekNumber == 50), "type picker5 All drivers", "back" };

        /// <summary>The range page's choice of the date range 7-9 Dec 2026 and the reporting group of all three drivers.</summary>
        private static readonly string[] Dec7To9AllDrivers = { "type picker1 STD - Standard driver matrix", "type picker2 Date range",
            "type date3 2026-12-07", "type date4 2026-12-09", "type picker5 All drivers", "back" };

        private static string RunBehaviour(string job, params string[] commands)
        {
            return RunBehaviourFor(job, Week50AllDrivers, commands);
        }

        private static string RunBehaviourFor(string job, string[] period, params string[] commands)
        {
            return ProgramTests.RunLoggedIn(new[] { "tap " + job, "tap Settings" }.Concat(period).Concat(commands).ToArray());
        }

        /// <summary>The last screen printed.</summary>
        private static string LastScreen(string output)
        {
            return output.Split(new[] { new string('-', 60) }, StringSplitOptions.None).Last(part => part.Contains("## "));
        }

        /// <summary>Signed in as the transport manager, with the company's drivers cached, and no page's settings kept.</summary>
        internal static void SignedInAndStarted()
        {
            ViewModelTests.LogInAndCacheDrivers();
            BindingContextManager.Clear();
        }

        /// <summary>Opens the page as the menu does, with week 50 and the three drivers saved as its settings (what its range page stores).</summary>
        internal static T Open<T>(BehaviourViewModel settings) where T : BasicPage, new()
        {
            var page = new T();
            settings.Id = page.CacheKey;
            settings.Parameters.DateRangeMethod = DateRangeMethod.SelectedWeek;
            settings.Parameters.SelectedYear = 2026;
            settings.Parameters.SelectedWeek = settings.Parameters.Weeks.First(w => w.WeekNumber == 50);
            settings.SelectUnits("1001,1002,1003");
            new ContentPage { BindingContext = settings }.SavePreferences();
            ((IPageController)page).SendAppearing();
            return page;
        }

        private static IEnumerable Source(BasicPage page, string chart, int series)
        {
            return page.FindByName<RadCartesianChart>(chart).Series[series].ItemsSource as IEnumerable;
        }

        [Fact]
        public void BandDurationsChartEachDriversSpeedBandsOfTheWeek()
        {
            SignedInAndStarted();
            var page = Open<BandedDurationPage>(new BandDurationViewModel());
            Assert.True(TestDevice.WaitFor(() => Source(page, "chartSpeedingTimespan", 3)?.Cast<object>().Count() == 3, 60));

            // Band 1 and band 4 (speeding) of Tom Baker's week, from the card's banded durations.
            var tom = Source(page, "chartSpeedingTimespan", 3).Cast<UnitDurationItem>().Single(i => i.Description == "Tom Baker");
            Assert.Equal(new[] { 4800.0, 7200, 11700, 300, 0 }, new[] { tom.DurationOne, tom.DurationTwo, tom.DurationThree, tom.DurationFour, tom.DurationFive });
            Assert.Equal(5.0, tom.DurationMinutesFour);
            Assert.Equal(new[] { "Aisha Khan", "Pete Morgan", "Tom Baker" }, Source(page, "chartSpeedingPercentage", 0).Cast<UnitDurationItem>().Select(i => i.Description));
        }

        [Fact]
        public void RankingsByValueRankTheDriversByIdlingTime()
        {
            SignedInAndStarted();
            var page = Open<RankingsPage>(new ScoreValueRankingsViewModel());
            Assert.True(TestDevice.WaitFor(() => Source(page, "chartIdling", 0)?.Cast<object>().Count() == 3, 60));

            // Least idling first: the cards' idling status durations of the week.
            var ranks = Source(page, "chartIdling", 0).Cast<SelectableUnitItem>().ToList();
            Assert.Equal(new[] { "Tom Baker", "Aisha Khan", "Pete Morgan" }, ranks.Select(r => r.Description));
            Assert.Equal(new[] { 30.0, 31, 32 }, ranks.Select(r => r.ScoreMinutes));
        }

        [Fact]
        public void ScoreCardsListTheMatrixsDriversWithTheirScoresAndOpenAScoreCard()
        {
            string screen = RunBehaviour("Score Cards", "tap List", "tap Tom Baker", "tap Summary", "tap Legend");
            // Speeding 9.375, idling 7 and harsh braking 7 out of 10 each: 77.92 %, grade B.
            Assert.Contains("Tom Baker Overall:  77.92 % B", screen);
            Assert.Contains("Pete Morgan Overall:  77.30 % B", screen);
            // Tom's score card summary: driving and idling time, distance and fuel of the week.
            Assert.Contains("06:40", screen);
            Assert.Contains("192.94 M, 310.50 KM", screen);
            Assert.Contains("21.64 gallons, 98.40 litres", screen);
            Assert.DoesNotContain("The method or operation is not implemented.", screen);
        }

        [Fact]
        public void ScoreCardsOfADateRangeRankTheDriversByTheirScoreAndGrade()
        {
            string screen = LastScreen(RunBehaviourFor("Score Cards", Dec7To9AllDrivers, "tap List"));
            // The range's cards (7-9 Dec) scored and graded by the matrix, the best score first.
            Assert.Equal(new[] { "Tom Baker Overall:  77.03 % B", "Aisha Khan Overall:  76.78 % B", "Pete Morgan Overall:  76.52 % B" },
                screen.Split('\n').Where(line => line.Contains("Overall: ")).Select(line => line.Trim().Replace("> [ ] ", "")));
        }

        [Fact]
        public void TheRangePageOpenedAgainShowsTheDatesOfTheChosenDateRange()
        {
            string screen = LastScreen(RunBehaviourFor("Score Cards", Dec7To9AllDrivers, "tap Settings"));
            Assert.Contains("picker2: <Date range>", screen);
            Assert.Contains("date3: <12/07/2026>", screen);
            Assert.Contains("date4: <12/09/2026>", screen);
        }

        [Fact]
        public void ScoreCardsCompareTheTickedDriversAndShowADriversHistoryOfAKpi()
        {
            string screen = RunBehaviour("Score Cards", "tap Overall", "tap Speeding", "tap List", "tap tick Tom Baker", "tap tick Pete Morgan",
                "tap Compare", "back", "tap Tom Baker", "tap Legend", "tap Speeding");
            Assert.Contains("> [x] Tom Baker Speeding:  93.75 % A", screen);
            Assert.Contains("## Speeding Comparison", screen);
            // The legend's Speeding row opens its history: the weeks before week 50.
            Assert.Contains("> Speeding A", screen);
            Assert.Contains("## Score History", screen);
            Assert.Contains("Tom Baker - Speeding\n  49 2026 to 48 2026", screen.Replace("\r", ""));
        }

        [Fact]
        public void ScoreRankingAveragesTheDriversOverallScores()
        {
            string screen = RunBehaviour("Score Ranking", "type picker1 Overall");
            Assert.Contains("Target: \n  90.00 %\n  Average: \n  77.61 %", screen.Replace("\r", ""));
        }

        [Fact]
        public void MatrixRangesScoreUpwardsFromTheirLowestAndDownwardsFromTheirHighest()
        {
            TestDevice.Start();
            var up = new MatrixColumn { MatrixColumnId = 0, PerformanceIndicatorNumber = 1, Direction = MatrixItemRangeDirection.Up, EffectedBands = { 0 },
                RangeCollection = new MatrixColumnRangeCollection { new MatrixColumnRange { Range = 100, Weight = 10 }, new MatrixColumnRange { Range = 80, Weight = 0 } } };
            var down = new MatrixColumn { MatrixColumnId = 1, PerformanceIndicatorNumber = 2, Direction = MatrixItemRangeDirection.Down, EffectedBands = { 0 },
                RangeCollection = new MatrixColumnRangeCollection { new MatrixColumnRange { Range = 0, Weight = 10 }, new MatrixColumnRange { Range = 20, Weight = 0 } } };
            var matrix = new PerformanceMatrix { MatrixColumnCollection = new MatrixColumnCollection { up, down } };
            var bands = new[] { new WeeklyPerformanceBand { PerformanceIndicatorNumber = 1, Bands = { 90, 0, 0, 0, 0, 0 } },
                new WeeklyPerformanceBand { PerformanceIndicatorNumber = 2, Bands = { 5, 0, 0, 0, 0, 0 } } };

            // 90 is half way from 80 to 100; 5 is three quarters of the way down from 20 to 0.
            Assert.Equal(50, ScoreCardHelper.CalculateBand(0, matrix, bands).Percentile);
            Assert.Equal(75, ScoreCardHelper.CalculateBand(1, matrix, bands).Percentile);
        }

        [Fact]
        public void AComparisonCardSetWhileNoMatrixIsSelectedLeavesTheComparisonChartEmpty()
        {
            SignedInAndStarted();
            // A resumed page whose saved matrix no longer exists has no matrix selected.
            var model = new BehaviourViewModel();
            model.Parameters.SelectedMatrix = null;

            model.Comparison = new ScoreCardItem { ScoreCard = new WeeklyScoreCard() };

            Assert.True(model.HasComparison);
            Assert.Empty(model.ChartItemSourceCompare);
        }

        [Fact]
        public void PeerReviewListsAndAveragesTheKpisOfTheSelectedMatrix()
        {
            SignedInAndStarted();
            // As the start-up stores them: the peer group (all three drivers, scored by the standard matrix) and its matrix.
            var client = ServiceFactory.Create();
            var matrices = new TaskCompletionSource<string>();
            var groups = new TaskCompletionSource<string>();
            client.FetchPeformanceMatrixCollectionCompleted += (s, e) => matrices.SetResult(e.Result);
            client.FetchPeerGroupCollectionCompleted += (s, e) => groups.SetResult(e.Result);
            client.FetchPeformanceMatrixCollectionAsync(CoreApplication.CompanyId);
            client.FetchPeerGroupCollectionAsync(CoreApplication.CompanyId);
            Assert.True(Task.WaitAll(new Task[] { matrices.Task, groups.Task }, TimeSpan.FromSeconds(30)));
            var stored = CompressionManager.ObjectCollectionFromCompressedXml<PerformanceMatrixCollection>(matrices.Task.Result);
            stored.RefreshCache();
            CompressionManager.ObjectCollectionFromCompressedXml<PeerGroupCollection>(groups.Task.Result).RefreshCache();

            // Tom Baker, a driver of the group, reviews week 50 on a matrix of only its first two columns (Speeding and Idling).
            var user = MasApplication.Current.UserDetails;
            string username = user.Username;
            user.Username = "tom.driver@northway.example";
            try
            {
                var selected = stored.Copy().Single();
                selected.MatrixColumnCollection.RemoveAt(2);
                var parameters = new ScoreCardParameters { Frequency = 1, SelectedYear = 2026, SelectedMatrix = selected };
                parameters.SelectedWeek = parameters.Weeks.First(w => w.WeekNumber == 50);
                var model = new PeerReviewModel { Parameters = parameters };
                TestDevice.WaitFor(() => false, 2);
                model.Initialize();

                Assert.True(TestDevice.WaitFor(() => model.SourceCollection.Count == 3, 60));
                Assert.Equal(new[] { "Speeding", "Idling", "Overall" }, model.KpiCollection.Select(k => k.Description));
                Assert.NotEqual("0.00 %", model.KpiCollection.Last().Average);
            }
            finally
            {
                user.Username = username;
            }
        }
    }
}
