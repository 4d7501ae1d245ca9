/*
 * Builds in code the row template for the peer-review list. Each row is a ViewCell whose grid
 * shows a bound title, an accent separator, three caption/value time lines, a GradePolygon badge
 * and a footer strip. LoadDataTemplate gets its color converter through FindStaticResource, which
 * looks in the page's resources first and then in the application's. Styles and colors are set as
 * dynamic resources, so they follow resource changes at runtime, while every binding resolves
 * against the item behind each row.
 */
using Pelratia.Common.UI;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour {
	public partial class PeerReviewPage : BasicPage {

        /// <summary>
        /// Returns the template as object. The lambda passed to DataTemplate runs once for every
        /// cell the list creates, so all controls below are built again for each row.
        /// </summary>
        private object LoadDataTemplate() {
            DataTemplate temp = new DataTemplate(() => {
                ViewCell cell = new ViewCell() {Height = 125};
                Grid g;
                // The lookup happens inside the lambda, so it repeats for every cell. If neither
                // dictionary holds the key, or the value is not an IValueConverter, the cast
                // yields null and the color bindings below get no converter.
                IValueConverter colorConverter = FindStaticResource("colorConverter") as IValueConverter;

                // Rows are: a star row for the title, an auto row for the separator, an auto row
                // for the times and badge, and a fixed 3-unit footer row. Columns are: a star
                // column for the times, an auto column for the badge, and a 10-unit right gutter.
                g = new Grid() {
                    RowDefinitions = { new RowDefinition() { Height = new GridLength(10, GridUnitType.Star) }, new RowDefinition() { Height = GridLength.Auto }, new RowDefinition() { Height = GridLength.Auto }, new RowDefinition() { Height = new GridLength(3) } },
                    ColumnDefinitions = { new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition() { Width = GridLength.Auto }, new ColumnDefinition() { Width = new GridLength(10) } },
                    Padding = new Thickness(5,0),
                };

                Label title = new Label();
                title.SetBinding(Label.TextProperty, "Label");
                title.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                title.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
                // No row is set, so the title stays in row 0 and spans the whole width.
                Grid.SetColumnSpan(title, 3);
                g.Children.Add(title);

                BoxView separator = new BoxView() { HeightRequest = 1 };
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetColumnSpan(separator, 3);
                Grid.SetRow(separator, 1);
                g.Children.Add(separator);

                StackLayout times = new StackLayout() { Orientation = StackOrientation.Vertical };
                // Only the row is set, so the times sit in column 0, the star column left of the
                // badge.
                Grid.SetRow(times, 2);

                // The fixed 125 width lines up the three value labels on a common left edge.
                Label engineOnCaption = new Label() { Text = "Engine on time:", WidthRequest = 125 };
                engineOnCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Label engineOnValue = new Label();
                engineOnValue.SetBinding(Label.TextProperty, "EngineOnTimeString");
                engineOnValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                times.Children.Add(new StackLayout() { Orientation = StackOrientation.Horizontal, Children = { engineOnCaption, engineOnValue } });

                Label drivingCaption = new Label() { Text = "Driving time:", WidthRequest = 125 };
                drivingCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Label drivingValue = new Label();
                drivingValue.SetBinding(Label.TextProperty, "DrivingTimeString");
                drivingValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                times.Children.Add(new StackLayout() { Orientation = StackOrientation.Horizontal, Children = { drivingCaption, drivingValue } });

                Label cruisingCaption = new Label() { Text = "Cruising time:", WidthRequest = 125 };
                cruisingCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Label cruisingValue = new Label();
                cruisingValue.SetBinding(Label.TextProperty, "CruisingTimeString");
                cruisingValue.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                times.Children.Add(new StackLayout() { Orientation = StackOrientation.Horizontal, Children = { cruisingCaption, cruisingValue } });

                g.Children.Add(times);

                GradePolygon grade = new GradePolygon() { WidthRequest = 50, HeightRequest = 50 };
                grade.SetValue(GradePolygon.StrokeThicknessProperty, 2d);
                grade.SetValue(GradePolygon.FontSizeProperty, 30d);
                // Column 1 is the auto column, so its 50-unit width sets that column's width.
                Grid.SetColumn(grade, 1);
                Grid.SetRow(grade, 2);
                // The item exposes colors as strings, and the looked-up converter turns them into
                // values for the polygon.
                grade.SetBinding(GradePolygon.StrokeProperty, new Binding("ShapeBorderColorString", converter: colorConverter));
                grade.SetBinding(GradePolygon.FillProperty, new Binding("ShapeBackgroundColorString", converter: colorConverter));
                grade.SetBinding(GradePolygon.PointCountProperty, "PointCount");
                grade.SetBinding(GradePolygon.InnerRadiusProperty, "InnerRadius");
                grade.SetBinding(GradePolygon.TextColorProperty, new Binding("TextColorString", converter: colorConverter));
                grade.SetBinding(GradePolygon.TextProperty, "Grade");
                g.Children.Add(grade);

                // It has no height request, so it fills the fixed 3-unit footer row.
                BoxView footer = new BoxView();
                footer.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetColumnSpan(footer, 3);
                Grid.SetRow(footer, 3);
                g.Children.Add(footer);

                cell.View = g;
                return cell;
            });

            return temp;
        }

        /// <summary>
        /// Checks the page's own dictionary before the application's, so a page entry overrides an
        /// application entry with the same key. It returns null when the key is absent or either
        /// dictionary is null.
        /// </summary>
        private object FindStaticResource(string key) {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value)) {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value)) {
                return value;
            }
            return null;
        }
    }
}
