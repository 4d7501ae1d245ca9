/*
 * Shows a driver's weekly scores for a chosen year. Once the view model is loaded asynchronously,
 * it fills a year picker and attaches the picker and list handlers. Choosing a year writes that
 * year back to the view model. Tapping a weekly row opens a scorecard page for that week,
 * preloaded with that row's score card item. The handlers are attached only after the picker is
 * filled, so the initial selection does not raise a year change.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWeeklyListPage : BasicPage
    {
        public DriverWeeklyScoreModel CurrentView => BindingContext as DriverWeeklyScoreModel;

        public DriverWeeklyListPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverWeeklyScoreModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Years are added in collection order, so each picker index equals the index in
            // AvailableYearCollection, which the year handler relies on.
            foreach (var y in CurrentView.AvailableYearCollection)
            {
                pickerYear.Items.Add(y.ToString());
                if (y == CurrentView.SelectedYear)
                {
                    // The year just added sits at the last index, so this selects it.
                    pickerYear.SelectedIndex = pickerYear.Items.Count - 1;
                }
            }

            pickerYear.SelectedIndexChanged += pickerYear_SelectedIndexChanged;

            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }

        private void pickerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentView.SelectedYear = CurrentView.AvailableYearCollection[pickerYear.SelectedIndex];
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var summary = e.Item as WeeklyScoringSummary;

            var score = new ScoreCardParameters
            {
                SelectedMatrix = DriverSettings.Current.Matrix,
                SelectedYear = CurrentView.SelectedYear,
                Frequency = 1,
            };
            // Matches the row's week number against each week's tracking number; SingleOrDefault
            // gives null when none match and throws when several do.
            score.SelectedWeek = score.Weeks.Where(o => o.ToTrackingWeekNumber() == summary.WeekNumber).SingleOrDefault();

            var page = new ScorecardPage
            {
                Parameters =
                {
                    { "Parameters", score},
                    { "HasDownloadedScores", true }
                }
            };
            // The tapped row's single score card item is passed as a one-item collection.
            page.Parameters.Add("ScoreCardItemCollection", new SuspendableObservableCollection<ScoreCardItem> { summary.FetchScoreCardItem() });
            page.InitializeChart(DriverSettings.Current.Matrix);
            WindowManager.PushAsync(page);

            // Clears the highlight the tap left on the row.
            listViewItems.SelectedItem = null;
        }
    }
}
