/*
 * Shows banded duration bar charts for five categories (speed, engine speed, accelerator position,
 * harsh acceleration, harsh deceleration), each drawn as a timespan chart and a percentage chart.
 * The constructor fills the two pickers and wires the chart and legend buttons. OnInitialize shows
 * a wait dialog and starts loading the view model. InitializeCompleted restores the picker
 * indexes, attaches the change handlers, builds palettes and renders. SetChart fills the selected
 * category's two charts and legend, and SetChartsDisplayType picks timespan or percentage across
 * all categories. Picker changes save preferences, and a DownloadComplete display action
 * re-renders.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Telerik.XamarinForms.Chart;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.Base.Drawing;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class BandedDurationPage : BasicPage
    {
        /// <summary>
        /// Each palette is filled in InitPalettes with five entries, one per bar series.
        /// UpdateLegend reads entries 0 to 4, so a palette must be built before SetChart uses it.
        /// </summary>
        ChartPalette paletteSpeeding;
        ChartPalette paletteEngine;
        ChartPalette paletteAccelerator;
        ChartPalette paletteHarshAcceleration;
        ChartPalette paletteHarshBreaking;
        /// <summary>
        /// The as-cast yields null until the binding context holds a BandDurationViewModel, yet
        /// later methods dereference it without a check, so they must run only after
        /// InitializeCompleted.
        /// </summary>
        public BandDurationViewModel CurrentView
        {
            get { return this.BindingContext as BandDurationViewModel; }
        }
        /// <summary>
        /// Looked up again on every access, using CacheKey as the preference name.
        /// </summary>
        public override NameValueItemCollection PagePreferences
        {
            get
            {
                return Preference.FetchName(this.CacheKey).SettingCollection;
            }
        }
        /// <summary>
        /// The same key feeds the PagePreferences lookup, so changing it changes which stored
        /// preference entry is read.
        /// </summary>
        public override string CacheKey => "BandDurationPage";
        public BandedDurationPage()
        {
            // Must run before the rest of the constructor, because it assigns the picker and
            // button fields used below.
            InitializeComponent();

            //TOOL BAR
            this.ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() =>
                {
                    // Opens the settings page with the current view model and this page's title.
                    SettingNavigator.Show<MatrixRangePage>(CurrentView, Title);
                })
            });

            //INIT EVENT PICKERS
            pickerChartType.Items.Add("Speed");
            // The order of these entries is the index that SetChart switches on: 0 speed, 1 engine
            // speed, 2 accelerator position, 3 harsh acceleration, 4 harsh deceleration.
            // Reordering them means reordering the switch cases too.
            pickerChartType.Items.Add("Engine Speed");
            pickerChartType.Items.Add("Accelerator Position");
            pickerChartType.Items.Add("Harsh Acceleration");
            pickerChartType.Items.Add("Harsh Deceleration");
            // Set before any SelectedIndexChanged handler is attached, so this default neither
            // saves preferences nor renders.
            pickerChartType.SelectedIndex = 0;

            // Index 0 is Timespan and 1 is Percentage, matching the two branches in
            // SetChartsDisplayType.
            pickerDisplay.Items.Add("Timespan");
            pickerDisplay.Items.Add("Percentage");
            pickerDisplay.SelectedIndex = 0;

            // The two buttons switch between the chart grid and the legend, keeping only one of
            // them visible.
            buttonChart.Clicked += buttonChart_Clicked;
            buttonLegend.Clicked += buttonLegend_Clicked;
        }

        protected override void OnInitialize()
        {
            // Closed again at the end of InitializeCompleted.
            WindowManager.ShowWaitDialog();
            InitializeDataContextAsync<BandDurationViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Saved indexes are restored before the handlers are subscribed, so restoring them
            // does not write preferences back or trigger an extra render.
            this.pickerChartType.SelectedIndex = CurrentView.ChartTypeIndex;
            this.pickerDisplay.SelectedIndex = CurrentView.DisplayIndex;
                     
            this.pickerChartType.SelectedIndexChanged += pickerChartType_SelectedIndexChanged;
            this.pickerDisplay.SelectedIndexChanged += pickerDisplay_SelectedIndexChanged;

            // Palettes must exist before SetChart runs, since UpdateSeriesSource assigns them to
            // charts and UpdateLegend reads their entries.
            this.InitPalettes();
            this.SetChart();
            this.SetChartsDisplayType();
            WindowManager.HideWaitDialog();
        }

        #region EVENTS

        /// <summary>
        /// Hides the legend and shows the charts.
        /// </summary>
        private void buttonChart_Clicked(object sender, EventArgs e)
        {
            this.gridCharts.IsVisible = true;
            this.scrollViewLedgend.IsVisible = false;
        }

        private void buttonLegend_Clicked(object sender, EventArgs e)
        {
            this.gridCharts.IsVisible = false;
            this.scrollViewLedgend.IsVisible = true;
        }

        /// <summary>
        /// All five palettes hold five colours in the same slot order. The count must match the
        /// five bar series and the five legend items, or UpdateLegend indexes past the end.
        /// </summary>
        private void InitPalettes()
        {
            this.paletteSpeeding = new ChartPalette();
            this.AddPaletteEntry(this.paletteSpeeding, "#59C859");
            this.AddPaletteEntry(this.paletteSpeeding, "#47B147");
            this.AddPaletteEntry(this.paletteSpeeding, "#40A040");
            this.AddPaletteEntry(this.paletteSpeeding, "#FCB93D");
            this.AddPaletteEntry(this.paletteSpeeding, "#FC3D3D");

            this.paletteEngine = new ChartPalette();
            this.AddPaletteEntry(this.paletteEngine, "#8585AE");
            this.AddPaletteEntry(this.paletteEngine, "#4040FF");
            this.AddPaletteEntry(this.paletteEngine, "#40A040");
            this.AddPaletteEntry(this.paletteEngine, "#FCB93D");
            this.AddPaletteEntry(this.paletteEngine, "#FC3D3D");

            this.paletteAccelerator = new ChartPalette();
            this.AddPaletteEntry(this.paletteAccelerator, "#59C859");
            this.AddPaletteEntry(this.paletteAccelerator, "#47B147");
            this.AddPaletteEntry(this.paletteAccelerator, "#40A040");
            this.AddPaletteEntry(this.paletteAccelerator, "#FCB93D");
            this.AddPaletteEntry(this.paletteAccelerator, "#FC3D3D");

            this.paletteHarshAcceleration = new ChartPalette();
            this.AddPaletteEntry(this.paletteHarshAcceleration, "#59C859");
            this.AddPaletteEntry(this.paletteHarshAcceleration, "#47B147");
            this.AddPaletteEntry(this.paletteHarshAcceleration, "#40A040");
            this.AddPaletteEntry(this.paletteHarshAcceleration, "#FCB93D");
            this.AddPaletteEntry(this.paletteHarshAcceleration, "#FC3D3D");

            this.paletteHarshBreaking = new ChartPalette();
            this.AddPaletteEntry(this.paletteHarshBreaking, "#59C859");
            this.AddPaletteEntry(this.paletteHarshBreaking, "#47B147");
            this.AddPaletteEntry(this.paletteHarshBreaking, "#40A040");
            this.AddPaletteEntry(this.paletteHarshBreaking, "#FCB93D");
            this.AddPaletteEntry(this.paletteHarshBreaking, "#FC3D3D");
        }
        /// <summary>
        /// Fill and stroke get the same colour, so bars show no separate outline.
        /// </summary>
        private void AddPaletteEntry(ChartPalette palette, string color)
        {
            palette.Entries.Add(new PaletteEntry()
            {
                FillColor = ColorManager.ColorFromHexValue(color),
                StrokeColor = ColorManager.ColorFromHexValue(color)
            });
        }       
        /// <summary>
        /// Assumes the chart has at least five BarSeries. Each of them gets a fresh collection
        /// holding every item of source, which replaces the previous ItemsSource reference rather
        /// than clearing it.
        /// </summary>
        private void UpdateSeriesSource(RadCartesianChart chart, ObservableCollection<UnitDurationItem> source, ChartPalette palette)
        {
            ((BarSeries)chart.Series[0]).ItemsSource = new ObservableCollection<object>();
            (((BarSeries)chart.Series[0]).ItemsSource as ObservableCollection<object>).AddRange<object>(source);

            ((BarSeries)chart.Series[1]).ItemsSource = new ObservableCollection<object>();
            (((BarSeries)chart.Series[1]).ItemsSource as ObservableCollection<object>).AddRange<object>(source);

            ((BarSeries)chart.Series[2]).ItemsSource = new ObservableCollection<object>();
            (((BarSeries)chart.Series[2]).ItemsSource as ObservableCollection<object>).AddRange<object>(source);

            ((BarSeries)chart.Series[3]).ItemsSource = new ObservableCollection<object>();
            (((BarSeries)chart.Series[3]).ItemsSource as ObservableCollection<object>).AddRange<object>(source);

            ((BarSeries)chart.Series[4]).ItemsSource = new ObservableCollection<object>();
            (((BarSeries)chart.Series[4]).ItemsSource as ObservableCollection<object>).AddRange<object>(source);

            // Only the five timespan charts get their horizontal axis rescaled. The percentage
            // charts keep the axis they were given elsewhere.
            if (chart == this.chartEngineSpeedTimespan || chart == this.chartSpeedingTimespan || chart == this.chartAcceleratorPositionTimespan || chart == this.chartHarshAccelerationTimespan || chart == this.chartHarshDecelerationTimespan)
            {
                // Starts at 0, so an empty source gives max 0, and after the step below the axis
                // maximum becomes 3.
                double max = 0;
                foreach (var item in source)
                {
                    // Takes the largest of the five band durations over all items.
                    if (item.DurationMinutesOne > max)
                        max = item.DurationMinutesOne;
                    if (item.DurationMinutesTwo > max)
                        max = item.DurationMinutesTwo;
                    if (item.DurationMinutesThree > max)
                        max = item.DurationMinutesThree;
                    if (item.DurationMinutesFour > max)
                        max = item.DurationMinutesFour;
                    if (item.DurationMinutesFive > max)
                        max = item.DurationMinutesFive;
                }
                // If the horizontal axis is not a NumericalAxis this is null and the next line
                // throws, and SetChart's empty catch swallows the exception.
                var axis = chart.HorizontalAxis as NumericalAxis;
                // This is double arithmetic, so it equals max + 3 rather than rounding to a
                // multiple of 4. For example, max 10 gives 13/4*4 = 13 with a major step of 3.25,
                // and max 1 gives 4 with a step of 1.
                max = (max + 3) / 4 * 4;
                axis.Maximum = max;
                axis.MajorStep = max / 4;
            }

            chart.Palette = palette;
			// The zoom level is derived from the number of items in source.
			UIFunctions.CalculateZoomLevel(chart, source.Count);
        }
        /// <summary>
        /// Only a Display action carrying the message DownloadComplete re-renders the selected
        /// category. Every other action is handled by the base class alone.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            switch (e.ActionType)
            {
                case ViewActionType.Display:
                    switch (e.Message)
                    {
                        case "DownloadComplete":
                            this.SetChart();
                            break;
                        default: break;
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Saves both picker indexes first, then re-renders for the new category.
        /// </summary>
        private void pickerChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
           this.UpdatePreferences();
           this.SetChart();
        }
        /// <summary>
        /// No refill is needed here, because SetChart already filled both the timespan and the
        /// percentage chart, so only visibility changes.
        /// </summary>
        private void pickerDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdatePreferences();
            this.SetChartsDisplayType();
        }
        #endregion

        #region SETTERS


        /// <summary>
        /// Both indexes are written together whichever picker changed, then the page's preferences
        /// are saved.
        /// </summary>
        private void UpdatePreferences()
        {
            CurrentView.ChartTypeIndex = this.pickerChartType.SelectedIndex;
            CurrentView.DisplayIndex = this.pickerDisplay.SelectedIndex;

            SettingNavigator.SavePreferences(this);
        }

        #endregion


        #region SETTERS

        /// <summary>
        /// The work is queued through the dispatcher. Every category stack is hidden first, then
        /// the selected one is shown and both of its charts are filled. An index outside 0 to 4
        /// leaves all stacks hidden.
        /// </summary>
        private void SetChart()
        {
            Pelratia.Base.CurrentDispatcher.BeginInvoke(() =>
            {
                // Any exception is swallowed, which can leave the page part-way through an update,
                // for example with all stacks hidden or the legend unchanged.
                try
                {
                    this.HideAllCharts();
                    switch (this.pickerChartType.SelectedIndex)
                    {
                        case 0:
                            this.stackSpeeding.IsVisible = true;
                            this.UpdateSeriesSource(this.chartSpeedingTimespan, this.CurrentView.SpeedingDurations, this.paletteSpeeding);
                            this.UpdateSeriesSource(this.chartSpeedingPercentage, this.CurrentView.SpeedingDurations, this.paletteSpeeding);
                            // The legend takes its colours from the timespan chart, which was
                            // given the same palette as the percentage chart.
                            this.UpdateLegend(this.chartSpeedingTimespan);
                            break;
                        case 1:
                            this.stackEngineSpeed.IsVisible = true;
                            this.UpdateSeriesSource(this.chartEngineSpeedTimespan, this.CurrentView.EngineSpeedDurations, this.paletteEngine);
                            this.UpdateSeriesSource(this.chartEngineSpeedPercentage, this.CurrentView.EngineSpeedDurations, this.paletteEngine);
                            this.UpdateLegend(this.chartEngineSpeedTimespan);
                            break;
                        case 2:
                            this.stackAcceleratorPosition.IsVisible = true;
                            this.UpdateSeriesSource(this.chartAcceleratorPositionTimespan, this.CurrentView.AcceleratorPositionDurations, this.paletteAccelerator);
                            this.UpdateSeriesSource(this.chartAcceleratorPositionPercentage, this.CurrentView.AcceleratorPositionDurations, this.paletteAccelerator);
                            this.UpdateLegend(this.chartAcceleratorPositionTimespan);
                            break;
                        case 3:
                            this.stackHarshAcceleration.IsVisible = true;
                            this.UpdateSeriesSource(this.chartHarshAccelerationTimespan, this.CurrentView.HarshAccelerationDurations, this.paletteHarshAcceleration);
                            this.UpdateSeriesSource(this.chartHarshAccelerationPercentage, this.CurrentView.HarshAccelerationDurations, this.paletteHarshAcceleration);
                            this.UpdateLegend(this.chartHarshAccelerationTimespan);
                            break;
                        case 4:
                            this.stackHarshDeceleration.IsVisible = true;
                            // Harsh deceleration is fed from HarshBrakingDurations with
                            // paletteHarshBreaking.
                            this.UpdateSeriesSource(this.chartHarshDecelerationTimespan, this.CurrentView.HarshBrakingDurations, this.paletteHarshBreaking);
                            this.UpdateSeriesSource(this.chartHarshDecelerationPercentage, this.CurrentView.HarshBrakingDurations, this.paletteHarshBreaking);
                            this.UpdateLegend(this.chartHarshDecelerationTimespan);
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                }
            });
        }
        /// <summary>
        /// Legend items 1 to 5 take palette entries 0 to 4, which is the same order in which the
        /// bar series are coloured.
        /// </summary>
        private void UpdateLegend(RadCartesianChart chart)
        {
            this.legendBand1.Color = chart.Palette.Entries[0].FillColor;
            this.legendBand2.Color = chart.Palette.Entries[1].FillColor;
            this.legendBand3.Color = chart.Palette.Entries[2].FillColor;
            this.legendBand4.Color = chart.Palette.Entries[3].FillColor;
            this.legendBand5.Color = chart.Palette.Entries[4].FillColor;
        }
        /// <summary>
        /// Run before showing a category, so at most one category stack is visible after SetChart.
        /// </summary>
        private void HideAllCharts()
        {
            this.stackSpeeding.IsVisible = false;
            this.stackEngineSpeed.IsVisible = false;
            this.stackAcceleratorPosition.IsVisible = false;
            this.stackHarshAcceleration.IsVisible = false;
            this.stackHarshDeceleration.IsVisible = false;
        }
        /// <summary>
        /// Visibility is applied to all five categories at once, so a category selected later
        /// already shows the right mode. Any index other than 0 or 1 changes nothing, including the
        /// title.
        /// </summary>
        private void SetChartsDisplayType()
        {
            if (this.pickerDisplay.SelectedIndex == 0)
            {
                this.labelTitle.Text = "Minutes";
                this.chartSpeedingTimespan.IsVisible = true;
                this.chartEngineSpeedTimespan.IsVisible = true;
                this.chartAcceleratorPositionTimespan.IsVisible = true;
                this.chartHarshAccelerationTimespan.IsVisible = true;
                this.chartHarshDecelerationTimespan.IsVisible = true;

                this.chartSpeedingPercentage.IsVisible = false;
                this.chartEngineSpeedPercentage.IsVisible = false;
                this.chartAcceleratorPositionPercentage.IsVisible = false;
                this.chartHarshAccelerationPercentage.IsVisible = false;
                this.chartHarshDecelerationPercentage.IsVisible = false;
            }
            else if (this.pickerDisplay.SelectedIndex == 1)
            {
                this.labelTitle.Text = "Percentage";
                this.chartSpeedingPercentage.IsVisible = true;
                this.chartEngineSpeedPercentage.IsVisible = true;
                this.chartAcceleratorPositionPercentage.IsVisible = true;
                this.chartHarshAccelerationPercentage.IsVisible = true;
                this.chartHarshDecelerationPercentage.IsVisible = true;

                this.chartSpeedingTimespan.IsVisible = false;
                this.chartEngineSpeedTimespan.IsVisible = false;
                this.chartAcceleratorPositionTimespan.IsVisible = false;
                this.chartHarshAccelerationTimespan.IsVisible = false;
                this.chartHarshDecelerationTimespan.IsVisible = false;
            }
        }

        #endregion
    }
}
