using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    /// <summary>
    /// Displays the monthly driver summary.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverMonthlyListPage : Pelratia.Common.UI.BasicPage
    {
        /// <summary>
        /// Returns the data model bound to the view.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Behaviour.DriverMonthlyScoreModel CurrentView
        {
            get
            {
                // Null until the binding context is a DriverMonthlyScoreModel.
                return BindingContext as Pelratia.AdvancedServices.ViewModels.Behaviour.DriverMonthlyScoreModel;
            }
        }

        /// <summary>
        /// Initialises a new instance of the a driver monthly behaviour summary.
        /// </summary>
        public DriverMonthlyListPage()
        {
            // Creates pickerYear and listViewItems, which the later methods use.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares data for the <see cref="InitializeCompleted(object)"/> method.
        /// </summary>
        protected override void OnInitialize()
        {
            //Gets the data model associated with the page
            InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Behaviour.DriverMonthlyScoreModel>();
        }

        /// <summary>
        /// Executes code after the BindingContext has been determined.
        /// </summary>
        /// <param name="context"></param>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            //Populates the picker for available years.
            foreach (int yearValue in CurrentView.AvailableYearCollection)
            {
                pickerYear.Items.Add(yearValue.ToString());
                if (yearValue == CurrentView.SelectedYear)
                {
                    // Items.Count - 1 is the index of the item just added; if no year equals
                    // SelectedYear, the picker is left without a selection.
                    pickerYear.SelectedIndex = pickerYear.Items.Count - 1;
                }
            }

            // Handlers are attached only after the picker is filled, so setting SelectedIndex
            // above does not fire SelectedIndexChanged and write SelectedYear back to the model.
            pickerYear.SelectedIndexChanged += pickerYear_SelectedIndexChanged;
            listViewItems.ItemTapped += listViewItems_ItemTapped;
        }

        #region "Event handlers"

        /// <summary>
        /// Updates the filtering year call back.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pickerYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picker items were added in AvailableYearCollection order, so the picker index is
            // also the collection index.
            CurrentView.SelectedYear = CurrentView.AvailableYearCollection[pickerYear.SelectedIndex];
        }

        /// <summary>
        /// Manages the tapping on a specific behaviour score summary to access the detailed scorecard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var selectedItem = e.Item as Pelratia.AdvancedServices.Behaviour.MonthlyScoringSummary;
            // The scorecard is handed the tapped summary as its only item and told the scores are
            // already downloaded. Only the last two decimal digits of MonthNumber become the
            // month, e.g. 202403 % 100 = 3.
            Page page = new ScorecardPage()
            {
                Parameters = { { "Parameters", new Pelratia.AdvancedServices.ViewModels.Behaviour.ScoreCardParameters()
                    {
                        Frequency = (int)Pelratia.AdvancedServices.Behaviour.Frequency.Monthly,
                        SelectedMatrix = Pelratia.AdvancedServices.DataClient.DriverSettings.Current.Matrix,
                        SelectedYear = CurrentView.SelectedYear,
                        SelectedMonth = selectedItem.MonthNumber % 100
                    }
                },
                    { "HasDownloadedScores", true },
                    {  "ScoreCardItemCollection", new Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.ViewModels.Behaviour.ScoreCardItem>() { Pelratia.AdvancedServices.ViewModels.Behaviour.Functions.FetchScoreCardItem(selectedItem) } }
                }
            };

            ((ScorecardPage)page).InitializeChart(Pelratia.AdvancedServices.DataClient.DriverSettings.Current.Matrix);
            Pelratia.Common.UI.WindowManager.PushAsync(page);
            // Clearing the selection stops the tapped row staying highlighted after returning.
            listViewItems.SelectedItem = null;
        }
        #endregion
    }
}
