/*
 * Builds in code the list cell that shows one fuel-economy entry: a grid holding a title, an
 * accent separator, three caption/value rows, a grade polygon and a bottom bar. LoadDataTemplate
 * creates the views and binds them by property name to the cell's binding context. CreateDetailRow
 * builds each caption/value row. FindConverter supplies the colour converter for three polygon
 * bindings, searching parentValues first and application resources second. Styles and colours are
 * set as dynamic resources, so they follow later changes to those resources.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class PeerReviewPage : BasicPage
    {
        private sealed partial class FuelEconomyRowTemplate
        {
            internal object LoadDataTemplate()
            {
                ViewCell cell = new ViewCell { Height = 125d };

                Grid grid = new Grid { Padding = new Thickness(5d, 0d) };
                // Row 0 is the only star row, so it takes all leftover height whatever its weight.
                // Rows 1 and 2 size to their content, and row 3 is a fixed 3-unit strip for the
                // bottom bar. Column 0 stretches, column 1 fits the polygon, and column 2 is a
                // 10-unit right margin.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10d, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3d, GridUnitType.Absolute) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10d, GridUnitType.Absolute) });

                // With no row or column set, the title sits in row 0, column 0, and spans all
                // three columns.
                Label titleLabel = new Label();
                titleLabel.SetBinding(Label.TextProperty, "Label");
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                titleLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                Grid.SetColumnSpan(titleLabel, 3);
                grid.Children.Add(titleLabel);

                BoxView separator = new BoxView { HeightRequest = 1d };
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetColumnSpan(separator, 3);
                Grid.SetRow(separator, 1);
                grid.Children.Add(separator);

                // The details stack stays in column 0 of row 2, so the polygon placed in column 1
                // of the same row sits to its right.
                StackLayout details = new StackLayout { Orientation = StackOrientation.Vertical };
                Grid.SetRow(details, 2);
                details.Children.Add(CreateDetailRow("Engine on time:", "EngineOnTimeString"));
                details.Children.Add(CreateDetailRow("Driving time:", "DrivingTimeString"));
                details.Children.Add(CreateDetailRow("Fuel Economy:", "FuelEconomyString"));
                grid.Children.Add(details);

                // The lookup runs once for each cell built. If nothing is found, the three colour
                // bindings below get a null converter and pass values through unconverted.
                IValueConverter colorConverter = FindConverter("colorConverter");

                GradePolygon gradePolygon = new GradePolygon();
                gradePolygon.SetValue(GradePolygon.StrokeThicknessProperty, 2d);
                gradePolygon.SetValue(GradePolygon.FontSizeProperty, 30d);
                gradePolygon.WidthRequest = 50d;
                gradePolygon.HeightRequest = 50d;
                Grid.SetColumn(gradePolygon, 1);
                Grid.SetRow(gradePolygon, 2);
                // The view model exposes colours as strings, and the converter turns them into
                // polygon colour values.
                gradePolygon.SetBinding(GradePolygon.StrokeProperty, new Binding("ShapeBorderColorString", converter: colorConverter));
                gradePolygon.SetBinding(GradePolygon.FillProperty, new Binding("ShapeBackgroundColorString", converter: colorConverter));
                gradePolygon.SetBinding(GradePolygon.PointCountProperty, "PointCount");
                gradePolygon.SetBinding(GradePolygon.InnerRadiusProperty, "InnerRadius");
                gradePolygon.SetBinding(GradePolygon.TextColorProperty, new Binding("TextColorString", converter: colorConverter));
                gradePolygon.SetBinding(GradePolygon.TextProperty, "Grade");
                grid.Children.Add(gradePolygon);

                // The bar has no height request, so it fills the fixed 3-unit row 3 across all
                // columns.
                BoxView bottomBar = new BoxView();
                bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetColumnSpan(bottomBar, 3);
                Grid.SetRow(bottomBar, 3);
                grid.Children.Add(bottomBar);

                cell.View = grid;
                return cell;
            }

            /// <summary>
            /// Static helper used three times by LoadDataTemplate. The fixed 125-unit caption width
            /// makes the bound values of all three rows start at the same horizontal position.
            /// </summary>
            private static StackLayout CreateDetailRow(string caption, string valuePath)
            {
                StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

                Label captionLabel = new Label { Text = caption };
                captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                captionLabel.WidthRequest = 125d;
                row.Children.Add(captionLabel);

                Label valueLabel = new Label();
                valueLabel.SetBinding(Label.TextProperty, valuePath);
                valueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                row.Children.Add(valueLabel);

                return row;
            }

            private IValueConverter FindConverter(string key)
            {
                if (parentValues != null)
                {
                    // Entries are checked in order and the first element whose resources hold the
                    // key wins. Entries that are not VisualElements are skipped.
                    foreach (object parent in parentValues)
                    {
                        VisualElement element = parent as VisualElement;
                        if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            // A direct cast, so a non-converter value stored under the key throws
                            // here, whereas the application fallback below returns null instead.
                            return (IValueConverter)value;
                        }
                    }
                }

                object applicationValue = null;
                if (Application.Current != null && Application.Current.Resources != null)
                {
                    // If the key is absent, applicationValue stays null and the method returns
                    // null.
                    Application.Current.Resources.TryGetValue(key, out applicationValue);
                }
                return applicationValue as IValueConverter;
            }
        }
    }
}
