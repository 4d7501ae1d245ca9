/*
 * Shows a week of driver shift data for one or more selected drivers as a pie chart and a tappable
 * list of days, bound to a DriverWeeklyShiftViewModel. The constructor sets up the toolbar, chart
 * palette and button handlers, and OnInitialize starts loading the view model. When loading
 * finishes, InitializeCompleted seeds the selection and hooks the list. Previous and Next step
 * SelectedIndex within 0 to SelectedCount - 1. Each RefreshCompleted action from the view model
 * refills the chart and can change whether the stepping buttons show.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class DriverWeeklyShiftPage : BasicPage
    {
        #region Constants

        public override string CacheKey { get { return "DriverWeeklyShiftPage"; } }

        #endregion Constants

        #region Properties

        /// <summary>
        /// This is null whenever BindingContext is not a DriverWeeklyShiftViewModel, for example
        /// before InitializeDataContextAsync has finished.
        /// </summary>
        public DriverWeeklyShiftViewModel CurrentView { get { return BindingContext as DriverWeeklyShiftViewModel; } }
        public override NameValueItemCollection PagePreferences => Preference.FetchName(CacheKey).SettingCollection;

        #endregion Properties

        #region Constructors

        public DriverWeeklyShiftPage()
        {
            InitializeComponent();
            // The Settings command may run before binding completes, so it checks CurrentView
            // before clearing IsRefreshing. It then opens DriverWeekRangePage with the view model
            // and the page title.
            ToolbarItems.Add(new ToolbarItem { Text = "Settings", IconImageSource = ToolBarIconHelper.GetName("settings", Pelratia.AdvancedServices.Core.ClientDataCache.ToolbarIconThemeMode), Command = new Command(() => { if (CurrentView != null) CurrentView.IsRefreshing = false; SettingNavigator.Show<DriverWeekRangePage>(CurrentView, Title); }) });

            // There are four entries, each with matching stroke and fill, so no slice gets a
            // contrasting outline.
            radPieChartWeekTotals.Palette = new ChartPalette();
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#3A6598"), FillColor = Color.FromHex("#3A6598") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#EFA252"), FillColor = Color.FromHex("#EFA252") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#009470"), FillColor = Color.FromHex("#009470") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#DC5B20"), FillColor = Color.FromHex("#DC5B20") });

            buttonSummary.Clicked += buttonSummary_Clicked;
            buttonList.Clicked += buttonList_Clicked;

            buttonPrevious.Clicked += buttonPrevious_Clicked;
            buttonNext.Clicked += buttonNext_Clicked;

            // The page starts on the summary grid; gridList keeps whatever visibility the XAML
            // gives it until a button is clicked.
            gridSummary.IsVisible = true;
        }

        #endregion Constructors

        #region Methods

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverWeeklyShiftViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            CurrentView.IsRefreshing = false;

            // When a driver signs in and nothing is selected yet, the selection becomes just that
            // driver's own id. The preferences are saved before Refresh runs, so the forced
            // selection is kept for later visits.
            if (MasApplication.Current.AuthenticationMethod == Core.AuthenticationMethods.Driver && CurrentView.SelectedUnitIdCollection.Count == 0)
            {
                CurrentView.UnCheckAll();

                CurrentView.SelectUnits(new System.Collections.Generic.List<long> { DriverSettings.Current.Driver.Id });
                SettingNavigator.SavePreferences(this);
                CurrentView.Refresh.Execute(null);
            }

            // This only turns the stepping buttons on. Hiding them is left to
            // CurrentViewActionCompleted.
            if(CurrentView.SelectedCount > 1)
            {
                buttonPrevious.IsVisible = true;
                buttonNext.IsVisible = true;
            }

            // The first selected item is shown after every initialization.
            CurrentView.SelectedIndex = 0;

            listViewDriverDays.ItemTapped += listViewDriverDays_ItemTapped;
        }

        private void buttonPrevious_Clicked(object sender, EventArgs e)
        {
            if(CurrentView.SelectedIndex > 0)
            {
                CurrentView.SelectedIndex--;
            }
        }

        private void buttonNext_Clicked(object sender, EventArgs e)
        {
            // With SelectedCount 3, the index moves 0, 1, 2 and then stops. With a count of 0, the
            // test 0 < -1 fails, so nothing changes.
            if (CurrentView.SelectedIndex < CurrentView.SelectedCount - 1)
            {
                CurrentView.SelectedIndex++;
            }
        }

        private void buttonSummary_Clicked(object sender, EventArgs e)
        {
            gridSummary.IsVisible = true;
            gridList.IsVisible = false;
        }

        private void buttonList_Clicked(object sender, EventArgs e)
        {
            gridSummary.IsVisible = false;
            gridList.IsVisible = true;
        }

        private void listViewDriverDays_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // If the tapped item is not a TachoAnalysisPeriodTotals, the `as` cast passes null to
            // DriverShiftPage.
            WindowManager.PushAsync(new DriverShiftPage() { TachoAnalysisPeriodTotal = e.Item as TachoAnalysisPeriodTotals });
            // Clearing the selection lets the same row be tapped again to reopen its page.
            listViewDriverDays.SelectedItem = null;
        }

        private void RefreshPieChart()
        {
            try
            {
                // A fresh collection replaces the series source on each refresh, so slices from
                // earlier data are dropped. Any exception, such as the chart having no first
                // series, is logged and the chart is left as it was.
                radPieChartWeekTotals.Series[0].ItemsSource = new ObservableCollection<object>();
                (radPieChartWeekTotals.Series[0].ItemsSource as ObservableCollection<object>).AddRange(CurrentView.WorkingWeekShiftInformationCollection);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            if (e.ActionType == Base.ViewModel.ViewActionType.RefreshCompleted)
            {
                if(e.Message == nameof(CurrentView.SelectedItem))
                {
                    // If CurrentView is null, the lifted comparison is false and the buttons are
                    // hidden.
                    if (CurrentView?.SelectedCount > 1)
                    {
                        buttonPrevious.IsVisible = true;
                        buttonNext.IsVisible = true;
                    }
                    else
                    {
                        buttonPrevious.IsVisible = false;
                        buttonNext.IsVisible = false;
                    }
                }

                // The chart is refilled after every RefreshCompleted action, not only after
                // selection changes.
                RefreshPieChart();
            }
        }

        #endregion Methods
    }
}
