/*
 * Builds, in code, the list-row template for the driver weekly shift page. Each row shows a bound
 * period heading, a thin accent separator, five caption/value total lines and a closing colored
 * bar. LoadDataTemplate builds the grid each time a cell is needed and calls CreateTotalRow once
 * per total line. Styles and colors are dynamic resources, so a theme change restyles rows that
 * already exist. Bindings resolve against each row's item, so items need the named string
 * properties.
 */
using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour {

    public partial class DriverWeeklyShiftPage : BasicPage {

        private DataTemplate LoadDataTemplate() {
            return new DataTemplate(() => {
                ViewCell cell = new ViewCell();
                cell.Height = 150;

                // Rows hold, in order, the heading, the separator, the totals and a 3-unit bar.
                // Columns are 10-unit margins around a star content column.
                Grid grid = new Grid();
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });

                Label periodLabel = new Label();
                periodLabel.SetBinding(Label.TextProperty, "PeriodStartEndString");
                periodLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                periodLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                Grid.SetColumn(periodLabel, 1);
                grid.Children.Add(periodLabel);

                BoxView separator = new BoxView();
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                separator.HeightRequest = 1;
                // The column defaults to 0, so spanning 2 covers the left margin and content
                // column but not the right margin.
                Grid.SetColumnSpan(separator, 2);
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                StackLayout totals = new StackLayout();
                totals.Orientation = StackOrientation.Vertical;
                Grid.SetColumn(totals, 1);
                Grid.SetRow(totals, 2);
                totals.Children.Add(CreateTotalRow("Driving time:", "DrivingTimeString"));
                totals.Children.Add(CreateTotalRow("Working time:", "WorkingTimeString"));
                totals.Children.Add(CreateTotalRow("Available:", "AvailabilityTimeString"));
                totals.Children.Add(CreateTotalRow("Rest:", "RestTimeString"));
                totals.Children.Add(CreateTotalRow("Overall:", "OverallTotalString"));
                grid.Children.Add(totals);

                BoxView bottomBar = new BoxView();
                bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                // Spanning all three columns runs the bar edge to edge, margins included.
                Grid.SetColumnSpan(bottomBar, 3);
                Grid.SetRow(bottomBar, 3);
                grid.Children.Add(bottomBar);

                cell.View = grid;
                return cell;
            });
        }

        /// <summary>
        /// Builds one total line: fixed caption text beside a label bound to valuePath on the
        /// inherited row item.
        /// </summary>
        private static StackLayout CreateTotalRow(string caption, string valuePath) {
            StackLayout row = new StackLayout();
            row.Orientation = StackOrientation.Horizontal;

            Label captionLabel = new Label();
            captionLabel.Text = caption;
            captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            // The fixed caption width lines up the values of all five rows in one column.
            captionLabel.WidthRequest = 125;
            row.Children.Add(captionLabel);

            Label valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, valuePath);
            valueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
            row.Children.Add(valueLabel);

            return row;
        }
    }
}
