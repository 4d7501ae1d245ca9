/*
 * Builds a bar chart comparing one score across the selected scorecards. The chart gets one
 * palette colour from the chosen matrix column and one bar series, with a bar for each scorecard
 * labelled by its unit description. Each call to CreateChart adds another palette entry and
 * another series.
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.Base.Drawing;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorecardItemComparisonChart : BasicPage
    {
        /// <summary>
        /// Id of the matrix column that charts the overall percentile instead of an indexed score.
        /// </summary>
        private const long OverallRankingMatrixId = -2L;

        public ScorecardItemComparisonChart()
        {
            InitializeComponent();
        }

        public void CreateChart(ObservableCollection<ScoreCardItem> selectedScorecards, MatrixColumn selectedMatrix, int selectedMatrixIndex)
        {
            var colColor = selectedMatrix.ColumnColor;

            // Without a column colour, hex 000000 is used, so the series still gets a palette
            // entry.
            if (string.IsNullOrEmpty(colColor)) { colColor = "000000"; }
            radChart.Palette.Entries.Add(new PaletteEntry(ColorManager.ColorFromHexValue(colColor)));

            BarSeries barSeries = new BarSeries();
            radChart.Series.Add(barSeries);

            ObservableCollection<ScorecardItemComparisonChartItem> data = new ObservableCollection<ScorecardItemComparisonChartItem>();
            foreach (var selectedScorecard in selectedScorecards)
            {
                // For the overall-ranking id, selectedMatrixIndex is ignored; for other columns,
                // the index, not the Id, picks the calculated score.
                if (selectedMatrix.Id == OverallRankingMatrixId)
                {
                    data.Add(new ScorecardItemComparisonChartItem { Title = selectedScorecard.UnitDescription, Value = GetChartValue(selectedScorecard.ScoreCard.CalculatedScores.OverallScoreResult.Percentile) });
                }
                else
                {
                    data.Add(new ScorecardItemComparisonChartItem { Title = selectedScorecard.UnitDescription, Value = GetChartValue(selectedScorecard.ScoreCard.CalculatedScores[selectedMatrixIndex]) });
                }
            }
            barSeries.ItemsSource = data;

            // These bindings find properties by name, so renaming Value or Title in the item class
            // breaks the chart without a compile error.
            barSeries.ValueBinding = new PropertyNameDataPointBinding()
            {
                PropertyName = "Value",
            };

            barSeries.CategoryBinding = new PropertyNameDataPointBinding()
            {
                PropertyName = "Title",
            };
        }

        /// <summary>
        /// A null score becomes 0.0, so the scorecard still gets a bar, with zero height.
        /// </summary>
        private double GetChartValue(double? value)
        {
            if (value == null) { return 0.0; }
            return value.Value;
        }
    }

    public class ScorecardItemComparisonChartItem
    {
        string title;
        double _value;

        public string Title {
            get { return title; }
            set { title = value; }
        }

        public double Value {
            get { return _value; }
            set { _value = value; }
        }
    }
}
