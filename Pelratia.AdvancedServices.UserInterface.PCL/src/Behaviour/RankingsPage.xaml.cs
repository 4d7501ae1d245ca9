/*
 * Displays ranking charts for seven driving measures: idling, speeding, fuel in MPG, fuel in
 * litres, harsh acceleration, harsh deceleration and cruising. A picker chooses which one is
 * visible. The constructor fills the picker. OnInitialize asks for the
 * ScoreValueRankingsViewModel, and InitializeCompleted then builds the palettes, restores the
 * picker choice from the view model and shows that chart. When the view model reports
 * "DownloadComplete", UpdateCharts binds every series to its rank list and SetChart shows the
 * chosen chart again. A picker change writes the index back to the view model and saves page
 * preferences.
 */
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RankingsPage : BasicPage
    {
        /// <summary>
        /// Palettes are built once in InitPalettes and assigned to their charts on every
        /// UpdateCharts. Each palette has one entry per series its chart uses.
        /// </summary>
        private ChartPalette paletteIdling;
        private ChartPalette paletteSpeeding;
        private ChartPalette paletteMpg;
        private ChartPalette paletteLitres;
        private ChartPalette paletteAcceleration;
        private ChartPalette paletteDeceleration;
        private ChartPalette paletteCrusing;

        /// <summary>
        /// Returns null until the binding context is a ScoreValueRankingsViewModel, because the
        /// `as` cast fails on any other type.
        /// </summary>
        public ScoreValueRankingsViewModel CurrentView
        {
            get { return BindingContext as ScoreValueRankingsViewModel; }
        }

        /// <summary>
        /// Preferences are looked up by CacheKey, so this page's settings are stored under the
        /// "RankingsPage" name.
        /// </summary>
        public override NameValueItemCollection PagePreferences
        {
            get
            {
                return Dashboards.Preference.FetchName(CacheKey).SettingCollection;
            }
        }

        /// <summary>
        /// Fixed key that ties this page to its saved preference set.
        /// </summary>
        public override string CacheKey
        {
            get
            {
                return "RankingsPage";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RankingsPage"/> class.
        /// </summary>
        public RankingsPage()
        {
            // The wait dialog stays up until InitializeCompleted hides it after the data context
            // is ready.
            WindowManager.ShowWaitDialog();

            InitializeComponent();



            // The settings command passes the current view model, which is null until the data
            // context is initialized.
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => SettingNavigator.Show<MatrixRangePage>(CurrentView, Title))
            });


            // The order of these seven items must match the case numbers in SetChart, since the
            // chosen index picks the chart there. For example, index 3 is "Fuel (Litres)", which
            // shows stackFuelLitres.
            pickerChartType.Items.Add("Idling");
            pickerChartType.Items.Add("Speeding");
            pickerChartType.Items.Add("Fuel (MPG)");
            pickerChartType.Items.Add("Fuel (Litres)");
            pickerChartType.Items.Add("Harsh Acceleration");
            pickerChartType.Items.Add("Harsh Deceleration");
            pickerChartType.Items.Add("Cruising");

        }

        /// <summary>
        /// Called when the page is initialized.
        /// </summary>
        protected override void OnInitialize()
        {
            // The load runs asynchronously; the rest of the set-up waits for InitializeCompleted.
            InitializeDataContextAsync<ScoreValueRankingsViewModel>();
        }

        /// <summary>
        /// Called when the data context is initialized.
        /// </summary>
        /// <param name="context">The data context.</param>
        protected override void InitializeCompleted(object context)
        {

            base.InitializeCompleted(context);

            // Palettes must exist before UpdateCharts assigns them to the charts.
            InitPalettes();

            // The saved chart choice is restored before the handler is attached, so this
            // assignment does not write the index back or save preferences.
            pickerChartType.SelectedIndex = CurrentView.ChartTypeIndex;

            // Attached only after the restore above, so later changes come from the user or from
            // code after this point.
            pickerChartType.SelectedIndexChanged += pickerChartType_SelectedIndexChanged;
            SetChart();

            // Charts are not filled here; in this class their series get data only when the
            // "DownloadComplete" action arrives.
            WindowManager.HideWaitDialog();
        }

        private void InitPalettes()
        {
            paletteIdling = new ChartPalette();
            AddPaletteEntry(paletteIdling, "#40FFFF");

            paletteSpeeding = new ChartPalette();
            AddPaletteEntry(paletteSpeeding, "#FFBC40");
            // Two entries match the two series the speeding chart binds. The acceleration and
            // deceleration palettes below follow the same pattern.
            AddPaletteEntry(paletteSpeeding, "#FF4040");

            paletteMpg = new ChartPalette();
            AddPaletteEntry(paletteMpg, "#4040FF");

            paletteLitres = new ChartPalette();
            AddPaletteEntry(paletteLitres, "#4040FF");

            paletteAcceleration = new ChartPalette();
            AddPaletteEntry(paletteAcceleration, "#404040");
            AddPaletteEntry(paletteAcceleration, "#FF4040");

            paletteDeceleration = new ChartPalette();
            AddPaletteEntry(paletteDeceleration, "#F7BB88");
            AddPaletteEntry(paletteDeceleration, "#FF4040");

            paletteCrusing = new ChartPalette();
            AddPaletteEntry(paletteCrusing, "#FFBC40");
        }

        /// <summary>
        /// Rebinds a series to a list, even when it is the same list instance as before.
        /// </summary>
        private void UpdateSeries(ChartSeries series, System.Collections.IList dataSource)
        {
            // Clearing first makes the next assignment a real value change, so the chart reloads
            // items that changed inside an unchanged list.
            series.ItemsSource = null;
            series.ItemsSource = dataSource;
        }

        /// <summary>
        /// Binds every chart, not just the visible one, so switching the picker later needs no
        /// reload.
        /// </summary>
        private void UpdateCharts()
        {
            try
            {
                // Nothing is bound while the binding context is not the expected view model.
                if (CurrentView == null)
                    return;

                UpdateSeries(chartIdling.Series[0], CurrentView.IdlingRanks);
                chartIdling.Palette = paletteIdling;
                // The zoom is worked out from the number of ranked items, so it follows the size
                // of each list.
                UIFunctions.CalculateZoomLevel(chartIdling, CurrentView.IdlingRanks.Count);

                UpdateSeries(chartSpeeding.Series[0], CurrentView.SpeedingRanks);
                // Both series of the chart use the same rank list; the second palette entry
                // colours the second series.
                UpdateSeries(chartSpeeding.Series[1], CurrentView.SpeedingRanks);
                chartSpeeding.Palette = paletteSpeeding;
                UIFunctions.CalculateZoomLevel(chartSpeeding, CurrentView.SpeedingRanks.Count);

                UpdateSeries(chartMpg.Series[0], CurrentView.FuelEconomyMpgRanks);
                chartMpg.Palette = paletteMpg;
                UIFunctions.CalculateZoomLevel(chartMpg, CurrentView.FuelEconomyMpgRanks.Count);

                UpdateSeries(chartLitres.Series[0], CurrentView.FuelEconomyLitreRanks);
                chartLitres.Palette = paletteLitres;
                UIFunctions.CalculateZoomLevel(chartLitres, CurrentView.FuelEconomyLitreRanks.Count);

                UpdateSeries(chartAcceleration.Series[0], CurrentView.HarshAccelerationRanks);
                UpdateSeries(chartAcceleration.Series[1], CurrentView.HarshAccelerationRanks);
                chartAcceleration.Palette = paletteAcceleration;
                UIFunctions.CalculateZoomLevel(chartAcceleration, CurrentView.HarshAccelerationRanks.Count);

                UpdateSeries(chartDeceleration.Series[0], CurrentView.HarshBrakingRanks);
                UpdateSeries(chartDeceleration.Series[1], CurrentView.HarshBrakingRanks);
                chartDeceleration.Palette = paletteDeceleration;
                UIFunctions.CalculateZoomLevel(chartDeceleration, CurrentView.HarshBrakingRanks.Count);

                UpdateSeries(chartCruising.Series[0], CurrentView.CruisingRanks);
                chartCruising.Palette = paletteCrusing;
                UIFunctions.CalculateZoomLevel(chartCruising, CurrentView.CruisingRanks.Count);
            }
            catch (Exception ex)
            {
                // One try covers all charts, so an exception logged here also skips every chart
                // after the one that failed.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Uses the same colour for both fill and outline, so bars have no contrasting border.
        /// </summary>
        private void AddPaletteEntry(ChartPalette palette, string color)
        {
            palette.Entries.Add(new PaletteEntry()
            {
                FillColor = ColorManager.ColorFromHexValue(color),
                StrokeColor = ColorManager.ColorFromHexValue(color)
            });
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only this custom message refreshes the data; other action types only reach the base
            // handler.
            if (e.ActionType == ViewActionType.Custom && e.Message == "DownloadComplete")
            {
                UpdateCharts();
                SetChart();
            }
        }

        /// <summary>
        /// Stores the choice on the view model first so SavePreferences, given this page, can
        /// persist the new index.
        /// </summary>
        void pickerChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentView.ChartTypeIndex = pickerChartType.SelectedIndex;
            SettingNavigator.SavePreferences(this);

            SetChart();
        }

        /// <summary>
        /// Makes exactly one chart panel visible and sets labelTitle to that measure's unit.
        /// </summary>
        private void SetChart()
        {
            try
            {
                // Hiding everything first means an index with no matching case, such as -1 when
                // nothing is selected, leaves all charts hidden.
                HideAllCharts();

                // The case numbers follow the order of the picker items added in the constructor.
                switch (pickerChartType.SelectedIndex)
                {
                    case 0:
                        stackIdling.IsVisible = true;
                        labelTitle.Text = "Minutes";
                        break;
                    case 1:
                        stackSpeeding.IsVisible = true;
                        labelTitle.Text = "Seconds";
                        break;
                    case 2:
                        stackFuelMpg.IsVisible = true;
                        labelTitle.Text = "MPG";
                        break;
                    case 3:
                        stackFuelLitres.IsVisible = true;
                        labelTitle.Text = "Litres per 100Km";
                        break;
                    case 4:
                        stackHarshAcceleration.IsVisible = true;
                        labelTitle.Text = "Minutes";
                        break;
                    case 5:
                        stackHarshDeceleration.IsVisible = true;
                        labelTitle.Text = "Minutes";
                        break;
                    case 6:
                        stackCruising.IsVisible = true;
                        labelTitle.Text = "Minutes";
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Turns off all seven panels so SetChart can switch on only the chosen one.
        /// </summary>
        private void HideAllCharts()
        {
            stackIdling.IsVisible = false;
            stackSpeeding.IsVisible = false;
            stackFuelMpg.IsVisible = false;
            stackFuelLitres.IsVisible = false;
            stackHarshAcceleration.IsVisible = false;
            stackHarshDeceleration.IsVisible = false;
            stackCruising.IsVisible = false;
        }

    }
}
