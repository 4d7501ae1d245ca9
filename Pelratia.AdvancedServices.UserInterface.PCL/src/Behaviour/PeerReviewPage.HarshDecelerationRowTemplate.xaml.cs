/*
 * Builds in code the list row for one harsh-deceleration entry: a fixed-height ViewCell holding a
 * four-row, three-column grid with a bound title, an accent rule, three caption and value
 * statistic lines, a grade shape and a bottom bar. All changing values come from bindings resolved
 * by property name against the row's binding context. Styles and colours are set as dynamic
 * resources, so they follow later resource changes. The grade shape's colour strings pass through
 * a converter fetched by FindStaticResource, which searches parentValues before the application's
 * resources.
 */
using Pelratia.Common.UI;

using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class PeerReviewPage : BasicPage
    {
        private sealed partial class HarshDecelerationRowTemplate
        {
            /// <summary>
            /// Each call builds a new cell and element tree, so no row shares controls with another
            /// row.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                // The cell is fixed at 125, so the Auto rows, the 3-unit bottom row and the title
                // row must all fit into this height.
                cell.Height = 125;

                var grid = new Grid();
                grid.Padding = new Thickness(5, 0, 5, 0);
                // Row 0 is the only star row and takes whatever height is left after rows 1 to 3.
                // Column 0 is star and holds the statistics, column 1 is Auto and sizes to the
                // grade shape, and column 2 is a fixed 10-unit right gap.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Absolute) });

                var titleLabel = new Label();
                titleLabel.SetBinding(Label.TextProperty, "Label");
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                titleLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                // With no row set, the title stays in row 0, and spanning all three columns gives
                // it the full width.
                Grid.SetColumnSpan(titleLabel, 3);
                grid.Children.Add(titleLabel);

                var accentLine = new BoxView();
                accentLine.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                // Row 1 is Auto, so this 1-unit request is what makes the accent rule one unit
                // tall.
                accentLine.HeightRequest = 1;
                Grid.SetColumnSpan(accentLine, 3);
                Grid.SetRow(accentLine, 1);
                grid.Children.Add(accentLine);

                var statsLayout = new StackLayout();
                statsLayout.Orientation = StackOrientation.Vertical;
                // Column 0 is left as the default, so the statistics sit to the left of the grade
                // shape in the same row.
                Grid.SetRow(statsLayout, 2);

                var engineOnLayout = new StackLayout();
                engineOnLayout.Orientation = StackOrientation.Horizontal;
                var engineOnCaptionLabel = new Label();
                engineOnCaptionLabel.Text = "Engine on time:";
                engineOnCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                // All three captions share the same 125 width, so their value labels line up in
                // one column.
                engineOnCaptionLabel.WidthRequest = 125;
                engineOnLayout.Children.Add(engineOnCaptionLabel);
                var engineOnValueLabel = new Label();
                engineOnValueLabel.SetBinding(Label.TextProperty, "EngineOnTimeString");
                engineOnValueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                engineOnLayout.Children.Add(engineOnValueLabel);
                statsLayout.Children.Add(engineOnLayout);

                var drivingTimeLayout = new StackLayout();
                drivingTimeLayout.Orientation = StackOrientation.Horizontal;
                var drivingTimeCaptionLabel = new Label();
                drivingTimeCaptionLabel.Text = "Driving time:";
                drivingTimeCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                drivingTimeCaptionLabel.WidthRequest = 125;
                drivingTimeLayout.Children.Add(drivingTimeCaptionLabel);
                var drivingTimeValueLabel = new Label();
                drivingTimeValueLabel.SetBinding(Label.TextProperty, "DrivingTimeString");
                drivingTimeValueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                drivingTimeLayout.Children.Add(drivingTimeValueLabel);
                statsLayout.Children.Add(drivingTimeLayout);

                var harshDecelerationLayout = new StackLayout();
                harshDecelerationLayout.Orientation = StackOrientation.Horizontal;
                var harshDecelerationCaptionLabel = new Label();
                harshDecelerationCaptionLabel.Text = "Harsh dec events/hour:";
                harshDecelerationCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                harshDecelerationCaptionLabel.WidthRequest = 125;
                harshDecelerationLayout.Children.Add(harshDecelerationCaptionLabel);
                var harshDecelerationValueLabel = new Label();
                // This path must match the bound property name exactly as written. Renaming only
                // one side leaves the label empty rather than raising an error.
                harshDecelerationValueLabel.SetBinding(Label.TextProperty, "HarshDescelerationEventsPerHourString");
                harshDecelerationValueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                harshDecelerationLayout.Children.Add(harshDecelerationValueLabel);
                statsLayout.Children.Add(harshDecelerationLayout);

                grid.Children.Add(statsLayout);

                var gradePolygon = new GradePolygon();
                gradePolygon.SetValue(GradePolygon.StrokeThicknessProperty, 2d);
                gradePolygon.SetValue(GradePolygon.FontSizeProperty, 30d);
                // Column 1 is Auto, so this 50-unit width sets that column's width.
                gradePolygon.WidthRequest = 50;
                gradePolygon.HeightRequest = 50;
                Grid.SetColumn(gradePolygon, 1);
                Grid.SetRow(gradePolygon, 2);

                // If the resource isn't found, the as cast yields null and the binding passes the
                // string through unconverted. Each of the three lookups repeats the same search.
                var colorConverter4 = FindStaticResource("colorConverter") as IValueConverter;
                gradePolygon.SetBinding(GradePolygon.StrokeProperty, new Binding("ShapeBorderColorString", converter: colorConverter4));
                var colorConverter5 = FindStaticResource("colorConverter") as IValueConverter;
                gradePolygon.SetBinding(GradePolygon.FillProperty, new Binding("ShapeBackgroundColorString", converter: colorConverter5));
                // PointCount, InnerRadius and Grade are bound directly without a converter.
                gradePolygon.SetBinding(GradePolygon.PointCountProperty, "PointCount");
                gradePolygon.SetBinding(GradePolygon.InnerRadiusProperty, "InnerRadius");
                var colorConverter6 = FindStaticResource("colorConverter") as IValueConverter;
                gradePolygon.SetBinding(GradePolygon.TextColorProperty, new Binding("TextColorString", converter: colorConverter6));
                gradePolygon.SetBinding(GradePolygon.TextProperty, "Grade");
                grid.Children.Add(gradePolygon);

                var titleBarLine = new BoxView();
                // In row 3 this bar fills the fixed 3-unit height across all three columns.
                titleBarLine.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetColumnSpan(titleBarLine, 3);
                Grid.SetRow(titleBarLine, 3);
                grid.Children.Add(titleBarLine);

                cell.View = grid;
                return cell;
            }

            /// <summary>
            /// Returns the first match in parentValues order, skipping entries that are not
            /// VisualElements or have no Resources. Only then does it fall back to the application,
            /// so a key defined on a parent overrides the application-wide one.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        var element = parent as VisualElement;
                        if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                }

                // Application.Current can be null, for example when no application has been
                // started, and that case falls through to null.
                var application = Application.Current;
                if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;

                // A null result means the key was found nowhere searched, which callers turn into
                // a null converter.
                return null;
            }
        }
    }
}
