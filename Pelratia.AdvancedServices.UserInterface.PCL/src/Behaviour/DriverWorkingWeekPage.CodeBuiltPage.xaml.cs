/*
 * Builds the working-week page's visual tree in code rather than from markup. InitializeComponent
 * stacks four sections in a root grid: a header, a summary view and a daily list that share the
 * middle row, and a footer. The summary grid, the list grid and both arrow buttons are created
 * hidden, and nothing here makes them visible. Labels, the pie series and the list draw their data
 * from bindings against the page's BindingContext, and take styles and colours from dynamic
 * resources looked up by key. Controls other code needs to reach are kept in fields, so they are
 * only set once InitializeComponent has run.
 */
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.Tracking;
    using Pelratia.AdvancedServices.ViewModels.Behaviour;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;
    using Telerik.XamarinForms.Chart;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using ImageButton = Pelratia.Common.UI.ImageButton;
    using ImageSourceConverter = Pelratia.Common.UI.ImageSourceConverter;

    /// <summary>
    /// Driver working week page.
    /// </summary>
    public partial class DriverWorkingWeekPage : BasicPage
    {
        /// <summary>
        /// Header arrow buttons; both are created hidden by CreateArrowButton.
        /// </summary>
        private ImageButton buttonPrevious;

        private ImageButton buttonNext;

        /// <summary>
        /// The summary grid and the list grid both sit in root row 1, so showing one normally means
        /// hiding the other.
        /// </summary>
        private Grid gridSummary;

        private RadPieChart radPieChartWeekTotals;

        private Grid gridList;

        private ListView listViewDriverDays;

        private ImageButton buttonSummary;

        private ImageButton buttonList;

        /// <summary>
        /// Root rows are: header sized to its content, a middle row taking all remaining height,
        /// and a fixed 44-unit footer. In a Grid, later children draw over earlier ones, so the
        /// list is layered above the summary if both are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.Title = "Working Week";
            this.BackgroundColor = Color.White;

            var rootGrid = new Grid();
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            rootGrid.Children.Add(this.CreateHeader());
            rootGrid.Children.Add(this.CreateSummary());
            rootGrid.Children.Add(this.CreateList());
            rootGrid.Children.Add(this.CreateFooter());

            this.Content = rootGrid;
        }

        /// <summary>
        /// Height is 25 + 25 for the two rows plus 2 + 2 vertical padding, or 54 units, because
        /// RowSpacing 0 adds no gap between the rows. The root's auto row takes that height.
        /// </summary>
        private Grid CreateHeader()
        {
            var headerGrid = new Grid
            {
                RowSpacing = 0,
                Padding = new Thickness(5, 2)
            };
            Grid.SetRow(headerGrid, 0);
            headerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            // With no row or column set, the previous button sits in column 0, and its two-row
            // span covers the whole header height.
            this.buttonPrevious = CreateArrowButton("arrow_left_menu.png");
            headerGrid.Children.Add(this.buttonPrevious);

            var labelDriverName = new Label();
            // The driver name fills the star column in row 0, between the two auto-width arrow
            // columns.
            labelDriverName.SetBinding(Label.TextProperty, "SelectedItem.DriverName");
            Grid.SetColumn(labelDriverName, 1);
            labelDriverName.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderAlternativeStyle");
            headerGrid.Children.Add(labelDriverName);

            // The period label is wrapped in a horizontal stack in row 1 under the driver name. It
            // binds to Parameters, not SelectedItem.
            var periodLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetColumn(periodLayout, 1);
            Grid.SetRow(periodLayout, 1);
            var labelPeriod = new Label();
            labelPeriod.SetBinding(Label.TextProperty, "Parameters.PeriodDescription");
            labelPeriod.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderAlternativeStyle");
            periodLayout.Children.Add(labelPeriod);
            headerGrid.Children.Add(periodLayout);

            this.buttonNext = CreateArrowButton("arrow_right_menu.png");
            Grid.SetColumn(this.buttonNext, 2);
            headerGrid.Children.Add(this.buttonNext);

            return headerGrid;
        }

        /// <summary>
        /// Each arrow is 44 units wide, drawn without a background, and spans both header rows. The
        /// image file name is turned into an image source by the same converter markup would use.
        /// </summary>
        private static ImageButton CreateArrowButton(string imageFile)
        {
            var button = new ImageButton
            {
                IsVisible = false,
                WidthRequest = 44
            };
            button.SetValue(ImageButton.HasBackgroundProperty, false);
            button.SetValue(ImageButton.SourceProperty, new ImageSourceConverter().ConvertFromInvariantString(imageFile));
            Grid.SetRowSpan(button, 2);
            return button;
        }

        /// <summary>
        /// Three rows: legend sized to content, chart, and total sized to content. The chart row is
        /// the only star row, so its weight of 10 simply gives it all remaining height.
        /// </summary>
        private Grid CreateSummary()
        {
            this.gridSummary = new Grid { IsVisible = false };
            Grid.SetRow(this.gridSummary, 1);
            this.gridSummary.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.gridSummary.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10, GridUnitType.Star) });
            this.gridSummary.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var legendLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(25, 0)
            };
            // Each legend row pairs a fixed swatch colour with a caption and a total under
            // SelectedItem. These colours are set on the swatches only and are not given to the
            // pie series here.
            legendLayout.Children.Add(CreateLegendRow(Color.FromRgb(58, 101, 152), "Driving time:", "SelectedItem.TotalDrivingTimeString"));
            legendLayout.Children.Add(CreateLegendRow(Color.FromRgb(239, 162, 82), "Work time:", "SelectedItem.TotalWorkingTimeString"));
            legendLayout.Children.Add(CreateLegendRow(Color.FromRgb(0, 148, 112), "POA time:", "SelectedItem.TotalPoATimeString"));
            legendLayout.Children.Add(CreateLegendRow(Color.FromRgb(220, 91, 32), "Rest time:", "SelectedItem.TotalBreakRestTimeString"));
            this.gridSummary.Children.Add(legendLayout);

            this.radPieChartWeekTotals = new RadPieChart();
            Grid.SetRow(this.radPieChartWeekTotals, 1);
            var pieSeries = new PieSeries();
            // Unlike the labels, the slices bind to WorkingWeekInfoCollection directly on the
            // BindingContext. Each item must expose a numeric Value property, read through the
            // value binding below.
            pieSeries.SetBinding(ChartSeries.ItemsSourceProperty, "WorkingWeekInfoCollection");
            // With AllowSelect on, a selected slice is drawn offset from the centre by 0.05.
            pieSeries.SelectedPointOffset = 0.05;
            pieSeries.AllowSelect = true;
            pieSeries.ValueBinding = new PropertyNameDataPointBinding { PropertyName = "Value" };
            this.radPieChartWeekTotals.Series.Add(pieSeries);
            this.gridSummary.Children.Add(this.radPieChartWeekTotals);

            var totalLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(0, 5)
            };
            Grid.SetRow(totalLayout, 2);
            // The caption's leading space separates it from the left edge of the centred row.
            var labelTotalCaption = new Label { Text = " Total time:" };
            labelTotalCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            totalLayout.Children.Add(labelTotalCaption);
            var labelTotalValue = new Label();
            labelTotalValue.SetBinding(Label.TextProperty, "SelectedItem.TotalTotalTimeString");
            labelTotalValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            totalLayout.Children.Add(labelTotalValue);
            this.gridSummary.Children.Add(totalLayout);

            return this.gridSummary;
        }

        /// <summary>
        /// The caption is fixed at 100 units wide, so the bound values start at the same position
        /// in all four legend rows.
        /// </summary>
        private static StackLayout CreateLegendRow(Color color, string caption, string valuePath)
        {
            var rowLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            var legendItem = new LegendItem();
            legendItem.SetValue(LegendItem.ColorProperty, color);
            rowLayout.Children.Add(legendItem);

            var labelCaption = new Label { Text = caption };
            labelCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            labelCaption.WidthRequest = 100;
            rowLayout.Children.Add(labelCaption);

            var labelValue = new Label();
            labelValue.SetBinding(Label.TextProperty, valuePath);
            labelValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            rowLayout.Children.Add(labelValue);

            return rowLayout;
        }

        /// <summary>
        /// The list fills the hidden list grid. Rows are a fixed 150 units, so each cell from
        /// CreateDriverDayCell must fit that height.
        /// </summary>
        private Grid CreateList()
        {
            this.gridList = new Grid { IsVisible = false };
            Grid.SetRow(this.gridList, 1);

            // RecycleElement reuses cells as they scroll, so a cell's content must come from its
            // bindings rather than from per-instance setup.
            this.listViewDriverDays = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.White,
                RowHeight = 150,
                SeparatorVisibility = SeparatorVisibility.None
            };
            // Items come from SelectedItem.WorkingPatternItems, so the list follows whatever item
            // is currently selected.
            this.listViewDriverDays.SetBinding(ListView.ItemsSourceProperty, "SelectedItem.WorkingPatternItems");
            this.listViewDriverDays.ItemTemplate = new DataTemplate(this.CreateDriverDayCell);
            this.gridList.Children.Add(this.listViewDriverDays);

            return this.gridList;
        }

        /// <summary>
        /// The two 50-star columns split the footer width equally. The single star row fills the
        /// 44-unit height set by the root grid.
        /// </summary>
        private Grid CreateFooter()
        {
            var footerGrid = new Grid();
            Grid.SetRow(footerGrid, 2);
            footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            this.buttonSummary = new ImageButton
            {
                Text = "Summary",
                TextColor = Color.White
            };
            // With no button background, only white text shows on the footer's titleBarColor.
            this.buttonSummary.SetValue(ImageButton.HasBackgroundProperty, false);
            footerGrid.Children.Add(this.buttonSummary);

            this.buttonList = new ImageButton
            {
                Text = "Daily Breakdown",
                TextColor = Color.White
            };
            this.buttonList.SetValue(ImageButton.HasBackgroundProperty, false);
            // The list button takes the right half; the summary button stays in column 0 by
            // default.
            Grid.SetColumn(this.buttonList, 1);
            footerGrid.Children.Add(this.buttonList);

            return footerGrid;
        }
    }
}
