/*
 * Builds the weekly shift page in code: a header bound to driver name and period, summary and
 * daily-list grids sharing the middle row, and a two-button bottom bar.
 */
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ImageButton = Pelratia.Common.UI.ImageButton;
using LegendItem = Pelratia.Common.UI.LegendItem;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWeeklyShiftPage : BasicPage
    {
        /// <summary>
        /// Assigns the button, grid, chart and list fields here; the summary and list grids both
        /// start hidden in row 1, so something else must show one.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "Driver Weekly Shift";
            BackgroundColor = Color.White;

            var gridMain = new Grid();
            gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            gridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridMain.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            gridMain.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            // Header with driver name, period and navigation arrows
            var gridHeader = new Grid
            {
                RowSpacing = 0,
                Padding = new Thickness(5, 2)
            };
            Grid.SetRow(gridHeader, 0);
            gridHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            gridHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
            gridHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
            gridHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            gridHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            gridHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            buttonPrevious = new ImageButton
            {
                IsVisible = false,
                WidthRequest = 44
            };
            buttonPrevious.SetValue(ImageButton.HasBackgroundProperty, false);
            buttonPrevious.SetValue(ImageButton.SourceProperty, new Pelratia.Common.UI.ImageSourceConverter().ConvertFromInvariantString("arrow_left_menu.png"));
            Grid.SetRowSpan(buttonPrevious, 2);
            gridHeader.Children.Add(buttonPrevious);

            var labelDriverName = new Label();
            labelDriverName.SetBinding(Label.TextProperty, "SelectedDriverName");
            Grid.SetColumn(labelDriverName, 1);
            labelDriverName.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderAlternativeStyle");
            gridHeader.Children.Add(labelDriverName);

            var labelPeriod = new Label();
            labelPeriod.SetBinding(Label.TextProperty, "Parameters.PeriodDescription");
            labelPeriod.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderAlternativeStyle");
            Grid.SetColumn(labelPeriod, 1);
            Grid.SetRow(labelPeriod, 1);
            gridHeader.Children.Add(labelPeriod);

            buttonNext = new ImageButton
            {
                IsVisible = false,
                WidthRequest = 44
            };
            buttonNext.SetValue(ImageButton.HasBackgroundProperty, false);
            buttonNext.SetValue(ImageButton.SourceProperty, new Pelratia.Common.UI.ImageSourceConverter().ConvertFromInvariantString("arrow_right_menu.png"));
            Grid.SetColumn(buttonNext, 2);
            Grid.SetRowSpan(buttonNext, 2);
            gridHeader.Children.Add(buttonNext);

            gridMain.Children.Add(gridHeader);

            // Summary view
            gridSummary = new Grid { IsVisible = false };
            Grid.SetRow(gridSummary, 1);
            gridSummary.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridSummary.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10, GridUnitType.Star) });
            gridSummary.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridSummary.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var stackLegend = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(25, 0)
            };

            var stackDriving = new StackLayout { Orientation = StackOrientation.Horizontal };
            var legendDriving = new LegendItem();
            legendDriving.SetValue(LegendItem.ColorProperty, Color.FromHex("#3A6598"));
            stackDriving.Children.Add(legendDriving);
            var labelDrivingCaption = new Label { Text = "Driving time:" };
            labelDrivingCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            labelDrivingCaption.WidthRequest = 100;
            stackDriving.Children.Add(labelDrivingCaption);
            var labelDrivingValue = new Label();
            labelDrivingValue.SetBinding(Label.TextProperty, "WeekDrivingTime");
            labelDrivingValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            stackDriving.Children.Add(labelDrivingValue);
            stackLegend.Children.Add(stackDriving);

            var stackWork = new StackLayout { Orientation = StackOrientation.Horizontal };
            var legendWork = new LegendItem();
            legendWork.SetValue(LegendItem.ColorProperty, Color.FromHex("#EFA252"));
            stackWork.Children.Add(legendWork);
            var labelWorkCaption = new Label { Text = "Work time:" };
            labelWorkCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            labelWorkCaption.WidthRequest = 100;
            stackWork.Children.Add(labelWorkCaption);
            var labelWorkValue = new Label();
            labelWorkValue.SetBinding(Label.TextProperty, "WeekWorkTime");
            labelWorkValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            stackWork.Children.Add(labelWorkValue);
            stackLegend.Children.Add(stackWork);

            var stackAvailable = new StackLayout { Orientation = StackOrientation.Horizontal };
            var legendAvailable = new LegendItem();
            legendAvailable.SetValue(LegendItem.ColorProperty, Color.FromHex("#009470"));
            stackAvailable.Children.Add(legendAvailable);
            var labelAvailableCaption = new Label { Text = "Available time:" };
            labelAvailableCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            labelAvailableCaption.WidthRequest = 100;
            stackAvailable.Children.Add(labelAvailableCaption);
            var labelAvailableValue = new Label();
            labelAvailableValue.SetBinding(Label.TextProperty, "WeekAvailableTime");
            labelAvailableValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            stackAvailable.Children.Add(labelAvailableValue);
            stackLegend.Children.Add(stackAvailable);

            var stackRest = new StackLayout { Orientation = StackOrientation.Horizontal };
            var legendRest = new LegendItem();
            legendRest.SetValue(LegendItem.ColorProperty, Color.FromHex("#DC5B20"));
            stackRest.Children.Add(legendRest);
            var labelRestCaption = new Label { Text = "Rest time:" };
            labelRestCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            labelRestCaption.WidthRequest = 100;
            stackRest.Children.Add(labelRestCaption);
            var labelRestValue = new Label();
            labelRestValue.SetBinding(Label.TextProperty, "WeekRestTime");
            labelRestValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            labelRestValue.WidthRequest = 100;
            stackRest.Children.Add(labelRestValue);
            stackLegend.Children.Add(stackRest);

            gridSummary.Children.Add(stackLegend);

            radPieChartWeekTotals = new RadPieChart();
            Grid.SetRow(radPieChartWeekTotals, 1);
            var pieSeries = new PieSeries
            {
                SelectedPointOffset = 0.05,
                AllowSelect = true,
                ValueBinding = new PropertyNameDataPointBinding { PropertyName = "Value" }
            };
            radPieChartWeekTotals.Series.Add(pieSeries);
            gridSummary.Children.Add(radPieChartWeekTotals);

            var stackTotal = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(0, 5)
            };
            Grid.SetRow(stackTotal, 2);
            var labelTotalCaption = new Label { Text = " Overall total time:" };
            labelTotalCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            stackTotal.Children.Add(labelTotalCaption);
            var labelTotalValue = new Label();
            labelTotalValue.SetBinding(Label.TextProperty, "WeekTotalTime");
            labelTotalValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            stackTotal.Children.Add(labelTotalValue);
            gridSummary.Children.Add(stackTotal);

            gridMain.Children.Add(gridSummary);

            // Daily list view
            gridList = new Grid { IsVisible = false };
            Grid.SetRow(gridList, 1);

            listViewDriverDays = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.White,
                RowHeight = 150,
                SeparatorVisibility = SeparatorVisibility.None
            };
            listViewDriverDays.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "SourceCollection");
            listViewDriverDays.ItemTemplate = new DataTemplate(LoadDriverDayTemplate);
            gridList.Children.Add(listViewDriverDays);

            gridMain.Children.Add(gridList);

            // Bottom bar switching between views
            var gridButtons = new Grid();
            Grid.SetRow(gridButtons, 2);
            gridButtons.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            gridButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridButtons.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonSummary = new ImageButton
            {
                Text = "Summary",
                TextColor = Color.White
            };
            buttonSummary.SetValue(ImageButton.HasBackgroundProperty, false);
            gridButtons.Children.Add(buttonSummary);

            buttonList = new ImageButton
            {
                Text = "Shift Breakdown",
                TextColor = Color.White
            };
            buttonList.SetValue(ImageButton.HasBackgroundProperty, false);
            Grid.SetColumn(buttonList, 1);
            gridButtons.Children.Add(buttonList);

            gridMain.Children.Add(gridButtons);

            Content = gridMain;
        }
    }
}
