/*
 * Shows a driver's working day either as a pie-chart summary or as a list of events, with two
 * buttons switching which grid is visible. Once the data context is ready, the page's
 * DriverWorkingPattern is added to the view model's source collection and daily events are built
 * from it. Tapping a list item opens a map page for that item, and a wait dialog is hidden when
 * the view model reports a "SelectedItem" update.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWorkingDayPage : BasicPage
    {
        /// <summary>
        /// Null whenever BindingContext is not a WorkingDayEventsViewModel, so callers rely on the
        /// data context having been set first.
        /// </summary>
        public WorkingDayEventsViewModel CurrentView
        {
            get => BindingContext as WorkingDayEventsViewModel;
        }

        /// <summary>
        /// Read only in InitializeCompleted, so it has to be assigned before then; if it is null,
        /// no daily events are loaded.
        /// </summary>
        public DriverWorkingPattern DriverWorkingPattern { get; set; }

        public DriverWorkingDayPage()
        {
            InitializeComponent();

            listViewDriverDayEvents.ItemTapped += ListViewDriverDayEvents_ItemTapped;

            // Replaces the chart's palette with four entries, each using the same colour for
            // stroke and fill.
            radPieChartDay.Palette = new Telerik.XamarinForms.Chart.ChartPalette();
            radPieChartDay.Palette.Entries.Add(
                new Telerik.XamarinForms.Chart.PaletteEntry() { StrokeColor = Color.FromHex("#3A6598"), FillColor = Color.FromHex("#3A6598") }
            );
            radPieChartDay.Palette.Entries.Add(
                new Telerik.XamarinForms.Chart.PaletteEntry() { StrokeColor = Color.FromHex("#EFA252"), FillColor = Color.FromHex("#EFA252") }
            );
            radPieChartDay.Palette.Entries.Add(
                new Telerik.XamarinForms.Chart.PaletteEntry() { StrokeColor = Color.FromHex("#009470"), FillColor = Color.FromHex("#009470") }
            );
            radPieChartDay.Palette.Entries.Add(
                new Telerik.XamarinForms.Chart.PaletteEntry() { StrokeColor = Color.FromHex("#DC5B20"), FillColor = Color.FromHex("#DC5B20") }
            );

            buttonSummary.Clicked += ButtonSummary_Clicked;
            buttonList.Clicked += ButtonList_Clicked;

            // The summary grid starts visible; gridList keeps whatever visibility the markup gives
            // it.
            gridSummary.IsVisible = true;
        }

        protected override void OnInitialize() => InitializeDataContextAsync<WorkingDayEventsViewModel>();

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            CurrentView.Initialize();

            // The pattern is added only after Initialize has run, and daily events are built only
            // when a pattern exists.
            if (DriverWorkingPattern != null)
            {
                CurrentView.SourceCollection.Add(DriverWorkingPattern);
                CurrentView.InitializeDailyEvents();
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only an update whose message is "SelectedItem" hides the wait dialog; other actions
            // leave it showing.
            if (e.ActionType == ViewActionType.Update && e.Message == "SelectedItem")
            {
                WindowManager.HideWaitDialog();
            }
        }

        private void ButtonSummary_Clicked(object sender, EventArgs e)
        {
            gridSummary.IsVisible = true;
            gridList.IsVisible = false;
        }

        private void ButtonList_Clicked(object sender, EventArgs e)
        {
            gridSummary.IsVisible = false;
            gridList.IsVisible = true;
        }

        private void ListViewDriverDayEvents_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The push is not awaited, and a tapped item that is not a DriverHoursDetail passes
            // null to the map page.
            WindowManager.PushAsync(new DriverDailyEventMapPage()
            {
                SelectedDriverHoursDetail = e.Item as DriverHoursDetail
            });

            // Clearing the selection keeps the row from staying highlighted after the tap.
            listViewDriverDayEvents.SelectedItem = null;
        }
    }
}
