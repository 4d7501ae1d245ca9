/*
 * Shows a chart of ranking items for one column of the selected matrix, or for an "Overall" entry
 * that follows all the columns. Once the view model finishes loading asynchronously, or reports
 * that a download is complete, SetupCollections refills the picker from the matrix columns and
 * calls SetChart. SetChart then swaps the chart's items, its single-colour palette, and the target
 * and average labels. A change in the picker stores the new index on the view model, saves the
 * page preferences and redraws the chart.
 */
using System;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreRankingsPage : BasicPage
    {
        /// <summary>
        /// Gets the current view
        /// </summary>
        public DriverRankingViewModel CurrentView
        {
            // Returns null until the binding context holds a DriverRankingViewModel, and most
            // methods below dereference it without a null check.
            get { return BindingContext as DriverRankingViewModel; }
        }

        public override NameValueItemCollection PagePreferences
        {
            // Preferences are looked up under CacheKey, so they are stored under the fixed name
            // "ScoreRankingsPage".
            get { return Preference.FetchName(CacheKey).SettingCollection;}
        }

        public override string CacheKey
        {
            get { return "ScoreRankingsPage"; }
        }

        public ScoreRankingsPage()
        {
            InitializeComponent();

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(() => { SettingNavigator.Show<MatrixRangePage>(CurrentView, Title); })
            });
            
            // Gives the series an empty collection until data arrives; SetChart replaces it later.
            chartData.Series[0].ItemsSource = new SuspendableObservableCollection<UnitItem>();
        }

        protected override void OnInitialize()
        {
            // The wait dialog is hidden in the finally block of SetupCollections, which runs once
            // initialization completes.
            WindowManager.ShowWaitDialog();
            InitializeDataContextAsync<DriverRankingViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            SetupCollections();
        }

        private void pickerChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is kept on the view model, so SetupCollections can restore the same
            // selection after a reload.
            CurrentView.SelectedMatrixColumnIndex = pickerChartType.SelectedIndex;

            SettingNavigator.SavePreferences(this);

            SetChart();
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only a completed process whose message is "DownloadComplete" rebuilds the picker and
            // chart.
            if (e.ActionType == ViewActionType.ProcessCompleted)
            {
                if (e.Message == "DownloadComplete")
                {
                    SetupCollections();
                }
            }
        }

        private void SetupCollections()
        {
            try
            {
                // The handler is detached so that clearing the items and setting SelectedIndex do
                // not save preferences or redraw twice; it is reattached below.
                pickerChartType.SelectedIndexChanged -= pickerChartType_SelectedIndexChanged;

                pickerChartType.Items.Clear();

                if (CurrentView.Parameters.SelectedMatrix != null)
                {
                    foreach (MatrixColumn column in CurrentView.Parameters.SelectedMatrix.MatrixColumnCollection)
                    {
                        pickerChartType.Items.Add(column.Description);
                    }

                    // "Overall" is always the last item, so its index equals the column count. For
                    // example, with 3 columns, indices 0–2 are columns and 3 is Overall.
                    pickerChartType.Items.Add("Overall");

                    pickerChartType.SelectedIndex = CurrentView.SelectedMatrixColumnIndex;

                    SetChart();
                }

                pickerChartType.SelectedIndexChanged += pickerChartType_SelectedIndexChanged;
            }
            catch
            {
                // ignored
            }
            finally
            {
                WindowManager.HideWaitDialog();
            }
        }

        private void SetChart()
        {
            try
            {
                chartData.Series[0].ItemsSource = null;

                // A selected index equal to the column count means "Overall".
                if (pickerChartType.SelectedIndex == CurrentView.Parameters.SelectedMatrix.MatrixColumnCollection.Count)
                {
                    AddPaletteEntry(chartData, CurrentView.Parameters.SelectedMatrix.OverallTotalColour);

                    // Overall data is looked up by the picker index, while column data uses
                    // MatrixColumnId. With 3 columns, for example, Overall is read at key 3.
                    chartData.Series[0].ItemsSource = CurrentView.OrderedRankCollections[pickerChartType.SelectedIndex];
                    // The format shows two decimals and prints negatives with a trailing minus, so
                    // -5.5 becomes "5.50- %".
                    labelTarget.Text = CurrentView.Parameters.SelectedMatrix.OverallTarget.ToString("############0.00;############0.00-") + " %";
                    labelAverage.Text = CurrentView.AverageCollection[pickerChartType.SelectedIndex].ToString("############0.00;############0.00-") + " %";
                }
                else
                {
                    MatrixColumn matrixColumn = CurrentView.Parameters.SelectedMatrix.MatrixColumnCollection[pickerChartType.SelectedIndex];

                    AddPaletteEntry(chartData, matrixColumn.ColumnColor);

                    chartData.Series[0].ItemsSource = CurrentView.OrderedRankCollections[matrixColumn.MatrixColumnId];
                    labelTarget.Text = matrixColumn.Target.ToString("############0.00;############0.00-") + " %";
                    labelAverage.Text = CurrentView.AverageCollection[matrixColumn.MatrixColumnId].ToString("############0.00;############0.00-") + " %";
                }

                // The zoom level is based on the number of scorecard items.
                UIFunctions.CalculateZoomLevel(chartData, CurrentView.ScoreCardItemCollection.Count);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Empties the current palette's entries, and does nothing when the chart has no palette.
        /// </summary>
        private void ClearPalette(RadCartesianChart chart)
        {
            if (chart.Palette != null)
            {
                chart.Palette.Entries.Clear();
            }
        }

        /// <summary>
        /// Replaces the chart's palette with a new one-entry palette, so the colour from any
        /// earlier call is dropped. Fill and stroke share the colour parsed from the hex string.
        /// </summary>
        private void AddPaletteEntry(RadCartesianChart chart, string color)
        {
            ChartPalette palette = new ChartPalette();
            palette.Entries.Add(new PaletteEntry() { FillColor = ColorManager.ColorFromHexValue(color), StrokeColor = ColorManager.ColorFromHexValue(color) });

            chart.Palette = palette;
        }

    }
}
