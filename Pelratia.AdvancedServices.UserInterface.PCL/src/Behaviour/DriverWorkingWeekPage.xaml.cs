/*
 * Shows a driver's working week either as a pie chart summary or as a list of days, switched by
 * two buttons. The constructor adds a settings toolbar item, gives the chart four fixed colours,
 * wires the buttons and starts on the summary grid. OnInitialize loads a WorkingWeekViewModel
 * asynchronously, and InitializeCompleted then finishes setup. For driver logins with no
 * selection, InitializeCompleted selects the signed-in driver, saves preferences and refreshes.
 * Previous and next buttons move SelectedIndex through the selected units and are shown only when
 * more than one is selected. Tapping a day pushes a detail page for that day's pattern.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Telerik.XamarinForms.Chart;

using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Behaviour;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWorkingWeekPage : BasicPage
    {
        /// <summary>
        /// Null while the binding context is not a WorkingWeekViewModel, such as before
        /// asynchronous initialization sets it; the members below use it without a null check.
        /// </summary>
        public WorkingWeekViewModel CurrentView { get { return this.BindingContext as WorkingWeekViewModel; } }

        public override Base.ObjectModel.NameValueItemCollection PagePreferences
        {
            // Preferences are looked up by CacheKey, so changing that string points the page at a
            // different saved setting collection.
            get { return AdvancedServices.Dashboards.Preference.FetchName(this.CacheKey).SettingCollection; }
        }

        public override string CacheKey { get { return "DriverWorkingWeekPage"; } }

        public DriverWorkingWeekPage()
        {
            InitializeComponent();

            this.ToolbarItems.Add(new ToolbarItem
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => 
                {
                    SettingNavigator.Show<DriverWeekRangePage>(this.CurrentView, this.Title);
                })
            });

            // Replaces any palette set in XAML with four fixed colours, each used for both stroke
            // and fill of an entry.
            radPieChartWeekTotals.Palette = new ChartPalette();
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#3A6598"), FillColor = Color.FromHex("#3A6598") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#EFA252"), FillColor = Color.FromHex("#EFA252") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#009470"), FillColor = Color.FromHex("#009470") });
            radPieChartWeekTotals.Palette.Entries.Add(new PaletteEntry() { StrokeColor = Color.FromHex("#DC5B20"), FillColor = Color.FromHex("#DC5B20") });
            buttonSummary.Clicked += buttonSummary_Clicked;
            buttonList.Clicked += buttonList_Clicked;
            buttonPrevious.Clicked += buttonPrevious_Clicked;
            buttonNext.Clicked += buttonNext_Clicked;

            // Summary is the starting view; the list grid's starting visibility comes from the
            // XAML.
            gridSummary.IsVisible = true;
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<WorkingWeekViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Runs only for driver logins with nothing selected yet. The selection is reset to
            // just the signed-in driver's id and saved as this page's preferences, so the next
            // load finds it. The data is then refreshed.
            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Driver && this.CurrentView.SelectedUnitIdCollection.Count == 0)
            {
                this.CurrentView.UnCheckAll();
                this.CurrentView.SelectUnits(new List<long>() { DriverSettings.Current.Driver.Id });

                SettingNavigator.SavePreferences(this);
                this.CurrentView.Refresh.Execute(null);
            }

            // These buttons are only made visible here, never hidden; with one unit they keep
            // their XAML visibility until the SelectedItem validation below sets them.
            if (this.CurrentView.SelectedCount > 1)
            {
                buttonPrevious.IsVisible = true;
                buttonNext.IsVisible = true;
            }

            // Subscribed only after initialization completes, so taps open detail pages only once
            // the view model exists.
            listViewDriverDays.ItemTapped += listViewDriverDays_ItemTapped;
        }

        private void buttonPrevious_Clicked(object sender, EventArgs e)
        {
            // Stops at the first unit: at index 0 the click does nothing.
            if (this.CurrentView.SelectedIndex > 0)
            {
                this.CurrentView.SelectedIndex--;
            }
        }

        private void buttonNext_Clicked(object sender, EventArgs e)
        {
            // Stops at the last unit: with 3 selected, index 2 is the end and the click does
            // nothing.
            if (this.CurrentView.SelectedIndex < this.CurrentView.SelectedCount - 1)
            {
                this.CurrentView.SelectedIndex++;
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

        private void listViewDriverDays_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // The tapped item is cast with "as", so an item of any other type hands null to the
            // detail page.
            WindowManager.PushAsync(new DriverWorkingDayPage() { DriverWorkingPattern = e.Item as DriverWorkingPattern });

            // Clearing the selection removes the highlight, so no day shows as selected on return.
            listViewDriverDays.SelectedItem = null;
        }

        public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only an OnValidated action with the message "SelectedItem" updates the buttons;
            // other actions are left to the base handler.
            if (e.ActionType == Base.ViewModel.ViewActionType.OnValidated)
            {
                if (e.Message == "SelectedItem")
                {
                    if (this.CurrentView.SelectedCount > 1)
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
            }
        }
    }
}
