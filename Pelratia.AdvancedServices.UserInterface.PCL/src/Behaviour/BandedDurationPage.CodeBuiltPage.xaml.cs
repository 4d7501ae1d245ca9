/*
 * Builds a band-duration page entirely in code: a top row with two pickers, a middle area holding
 * five chart groups and a hidden legend, and a bottom bar with Chart and Legend buttons. Each
 * chart group pairs a minutes chart and a percentage chart, and both draw horizontal bars with
 * five clustered series, one per band. Only the speeding group starts visible. The fields keep
 * every control reachable after construction.
 */
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Behaviour;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BandedDurationPage : BasicPage
    {
        private Picker pickerChartType;
        private Picker pickerDisplay;
        private Grid gridCharts;
        /// <summary>
        /// Each "stack" field holds a Grid from CreateStack, with its two charts in one cell.
        /// </summary>
        private Grid stackSpeeding;
        private RadCartesianChart chartSpeedingTimespan;
        private RadCartesianChart chartSpeedingPercentage;
        private Grid stackEngineSpeed;
        private RadCartesianChart chartEngineSpeedTimespan;
        private RadCartesianChart chartEngineSpeedPercentage;
        private Grid stackAcceleratorPosition;
        private RadCartesianChart chartAcceleratorPositionTimespan;
        private RadCartesianChart chartAcceleratorPositionPercentage;
        private Grid stackHarshAcceleration;
        private RadCartesianChart chartHarshAccelerationTimespan;
        private RadCartesianChart chartHarshAccelerationPercentage;
        private Grid stackHarshDeceleration;
        private RadCartesianChart chartHarshDecelerationTimespan;
        private RadCartesianChart chartHarshDecelerationPercentage;
        private Label labelTitle;
        private ScrollView scrollViewLedgend;
        private Pelratia.Common.UI.LegendItem legendBand5;
        private Pelratia.Common.UI.LegendItem legendBand4;
        private Pelratia.Common.UI.LegendItem legendBand3;
        private Pelratia.Common.UI.LegendItem legendBand2;
        private Pelratia.Common.UI.LegendItem legendBand1;
        private Pelratia.Common.UI.ImageButton buttonChart;
        private Pelratia.Common.UI.ImageButton buttonLegend;

        public BandedDurationPage()
        {
            // Calls the private builder below, which creates every control and assigns the page
            // Content.
            InitializeComponent();
        }

        /// <summary>
        /// The main grid has a 55-unit top row, a star middle row and a 44-unit bottom row; the
        /// title bar BoxView and the picker grid share the top cell, so the pickers draw over the
        /// colour, and the legend scroll view shares the middle row with gridCharts.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "Band Durations";
            BackgroundColor = Color.White;

            var mainGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(55) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(44) }
                }
            };

            var titleBar = new BoxView();
            titleBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            mainGrid.Children.Add(titleBar);

            pickerChartType = new Picker();
            pickerDisplay = new Picker();
            Grid.SetColumn(pickerDisplay, 1);

            var pickerGrid = new Grid
            {
                Padding = new Thickness(8),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(45) }
                },
                Children = { pickerChartType, pickerDisplay }
            };
            mainGrid.Children.Add(pickerGrid);

            chartSpeedingTimespan = CreateChart(CreateTimespanAxis(), "DurationMinutes");
            chartSpeedingPercentage = CreateChart(CreatePercentageAxis(), "DurationPercentage");
            stackSpeeding = CreateStack(true, chartSpeedingTimespan, chartSpeedingPercentage);

            chartEngineSpeedTimespan = CreateChart(CreateTimespanAxis(), "DurationMinutes");
            chartEngineSpeedPercentage = CreateChart(CreatePercentageAxis(), "DurationPercentage");
            stackEngineSpeed = CreateStack(false, chartEngineSpeedTimespan, chartEngineSpeedPercentage);

            chartAcceleratorPositionTimespan = CreateChart(CreateTimespanAxis(), "DurationMinutes");
            chartAcceleratorPositionPercentage = CreateChart(CreatePercentageAxis(), "DurationPercentage");
            stackAcceleratorPosition = CreateStack(false, chartAcceleratorPositionTimespan, chartAcceleratorPositionPercentage);

            chartHarshAccelerationTimespan = CreateChart(CreateTimespanAxis(), "DurationMinutes");
            chartHarshAccelerationPercentage = CreateChart(CreatePercentageAxis(), "DurationPercentage");
            stackHarshAcceleration = CreateStack(false, chartHarshAccelerationTimespan, chartHarshAccelerationPercentage);

            chartHarshDecelerationTimespan = CreateChart(CreateTimespanAxis(), "DurationMinutes");
            chartHarshDecelerationPercentage = CreateChart(CreatePercentageAxis(), "DurationPercentage");
            stackHarshDeceleration = CreateStack(false, chartHarshDecelerationTimespan, chartHarshDecelerationPercentage);

            labelTitle = new Label
            {
                Text = "Percentage",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            labelTitle.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            Grid.SetRow(labelTitle, 1);

            gridCharts = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(5) }
                },
                Children =
                {
                    stackSpeeding,
                    stackEngineSpeed,
                    stackAcceleratorPosition,
                    stackHarshAcceleration,
                    stackHarshDeceleration,
                    labelTitle
                }
            };
            Grid.SetRow(gridCharts, 1);
            mainGrid.Children.Add(gridCharts);

            legendBand5 = new Pelratia.Common.UI.LegendItem();
            legendBand4 = new Pelratia.Common.UI.LegendItem();
            legendBand3 = new Pelratia.Common.UI.LegendItem();
            legendBand2 = new Pelratia.Common.UI.LegendItem();
            legendBand1 = new Pelratia.Common.UI.LegendItem();

            var legendGrid = new Grid
            {
                RowSpacing = 10,
                ColumnSpacing = 0,
                Padding = new Thickness(15),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                Children =
                {
                    CreateLegendRow(legendBand5, Color.FromRgb(252, 61, 61), "Band 5", 0),
                    CreateLegendRow(legendBand4, Color.FromRgb(252, 185, 61), "Band 4", 1),
                    CreateLegendRow(legendBand3, Color.FromRgb(64, 160, 64), "Band 3", 2),
                    CreateLegendRow(legendBand2, Color.FromRgb(71, 177, 71), "Band 2", 3),
                    CreateLegendRow(legendBand1, Color.FromRgb(89, 200, 89), "Band 1", 4)
                }
            };

            scrollViewLedgend = new ScrollView
            {
                IsVisible = false,
                Content = legendGrid
            };
            Grid.SetRow(scrollViewLedgend, 1);
            mainGrid.Children.Add(scrollViewLedgend);

            buttonChart = new Pelratia.Common.UI.ImageButton
            {
                Text = "Chart",
                TextColor = Color.White
            };
            buttonChart.SetValue(Pelratia.Common.UI.ImageButton.HasBackgroundProperty, false);

            buttonLegend = new Pelratia.Common.UI.ImageButton
            {
                Text = "Legend",
                TextColor = Color.White
            };
            buttonLegend.SetValue(Pelratia.Common.UI.ImageButton.HasBackgroundProperty, false);
            Grid.SetColumn(buttonLegend, 1);

            var buttonBar = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                Children = { buttonChart, buttonLegend }
            };
            buttonBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(buttonBar, 2);
            mainGrid.Children.Add(buttonBar);

            Content = mainGrid;
        }

        /// <summary>
        /// Both charts sit in the same default cell with no rows, so they overlap; CreateChart
        /// leaves each visible, so their IsVisible values decide which one shows.
        /// </summary>
        private static Grid CreateStack(bool isVisible, RadCartesianChart timespanChart, RadCartesianChart percentageChart)
        {
            return new Grid
            {
                IsVisible = isVisible,
                Children = { timespanChart, percentageChart }
            };
        }

        /// <summary>
        /// Only the lower bound is fixed, so the maximum follows the data; "N2" shows a value such
        /// as 12.5 as 12.50.
        /// </summary>
        private static NumericalAxis CreateTimespanAxis()
        {
            return new NumericalAxis
            {
                Minimum = 0,
                ShowLabels = true,
                LabelFormat = "N2"
            };
        }

        /// <summary>
        /// Fixed from 0 to 100 with step 10, giving eleven labels (0, 10, … 100), rotated when they
        /// don't fit.
        /// </summary>
        private static NumericalAxis CreatePercentageAxis()
        {
            return new NumericalAxis
            {
                Minimum = 0,
                MajorStep = 10,
                Maximum = 100,
                LabelFitMode = AxisLabelFitMode.Rotate,
                ShowLabels = true,
                LabelFormat = "N0"
            };
        }

        /// <summary>
        /// With the category axis vertical and the value axis horizontal, the bars run sideways,
        /// one row per Description.
        /// </summary>
        private static RadCartesianChart CreateChart(NumericalAxis horizontalAxis, string valuePropertyPrefix)
        {
            var chart = new RadCartesianChart
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsVisible = true,
                Grid = new CartesianChartGrid
                {
                    MajorLinesVisibility = GridLineVisibility.XY,
                    StripLinesVisibility = GridLineVisibility.XY,
                    YStripeColor = Color.White,
                    YStripeAlternativeColor = Color.FromRgba(169, 169, 169, 31),
                    MajorLineColor = Color.FromRgb(211, 211, 211),
                    MajorLineThickness = 0.5
                },
                VerticalAxis = new CategoricalAxis(),
                HorizontalAxis = horizontalAxis
            };

            // Panning is allowed on both axes while zooming is switched off.
            chart.ChartBehaviors.Add(new ChartPanAndZoomBehavior
            {
                PanMode = ChartPanZoomMode.Both,
                ZoomMode = ChartPanZoomMode.None
            });

            // Each band adds a series bound to prefix plus band name, so "DurationMinutes" with
            // "Three" reads DurationMinutesThree; shared categories make the five bars cluster per
            // row.
            foreach (var band in new[] { "One", "Two", "Three", "Four", "Five" })
            {
                chart.Series.Add(new BarSeries
                {
                    CombineMode = ChartSeriesCombineMode.Cluster,
                    CategoryBinding = new PropertyNameDataPointBinding { PropertyName = "Description" },
                    ValueBinding = new PropertyNameDataPointBinding { PropertyName = valuePropertyPrefix + band }
                });
            }

            return chart;
        }

        private static StackLayout CreateLegendRow(Pelratia.Common.UI.LegendItem legendItem, Color color, string text, int row)
        {
            legendItem.SetValue(Pelratia.Common.UI.LegendItem.ColorProperty, color);
            legendItem.SetValue(Pelratia.Common.UI.LegendItem.DimensionProperty, 24);

            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    legendItem,
                    new Label { Text = text }
                }
            };
            // The row index places the entry in legendGrid, with Band 5 at row 0 on top.
            Grid.SetRow(stack, row);
            return stack;
        }
    }
}
