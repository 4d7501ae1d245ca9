/*
 * Builds one list row as a 125-unit-high ViewCell around a four-row, three-column Grid. The grid
 * holds a bound title, a one-unit accent separator, three labelled time values beside a grade
 * polygon, and a three-unit bar at the bottom. Styles and colors are dynamic resources, so they
 * follow later resource changes. The polygon's colors go through a converter that
 * FindStaticResource looks up once while the row is built. If that key cannot be resolved at that
 * moment, building the row throws.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class PeerReviewPage : BasicPage
	{
		private sealed partial class ScoringSummaryTemplate
		{
			/// <summary>
			/// Each call creates a new set of views, so rows share no view instances. Bindings with
			/// no explicit source resolve against whatever BindingContext the list gives the cell.
			/// </summary>
			internal object LoadDataTemplate()
			{
				global::Xamarin.Forms.Grid _View;
				var titleRowDefinition = new global::Xamarin.Forms.RowDefinition();
				var rowDefinition = new global::Xamarin.Forms.RowDefinition();
				var rowDefinition2 = new global::Xamarin.Forms.RowDefinition();
				var rowDefinition3 = new global::Xamarin.Forms.RowDefinition();
				var columnDefinition = new global::Xamarin.Forms.ColumnDefinition();
				var badgeColumnDefinition = new global::Xamarin.Forms.ColumnDefinition();
				var columnDefinition2 = new global::Xamarin.Forms.ColumnDefinition();
				var titleLabel = new global::Xamarin.Forms.Label();
				var separator = new global::Xamarin.Forms.BoxView();
				var engineOnTimeString = new global::Xamarin.Forms.Label();
				var engineOnTimeText = new global::Xamarin.Forms.Label();
				var engineOnTime = new global::Xamarin.Forms.StackLayout();
				var drivingTimeString = new global::Xamarin.Forms.Label();
				var drivingTimeText = new global::Xamarin.Forms.Label();
				var drivingTime = new global::Xamarin.Forms.StackLayout();
				var speedingTimeString = new global::Xamarin.Forms.Label();
				var speedingTimeText = new global::Xamarin.Forms.Label();
				var speedingTime = new global::Xamarin.Forms.StackLayout();
				var details = new global::Xamarin.Forms.StackLayout();
				var polygon = new global::Pelratia.Common.UI.GradePolygon();
				var titleBar = new global::Xamarin.Forms.BoxView();
				var __ViewCell = new global::Xamarin.Forms.ViewCell();
				// The fixed height is split among the rows below. Row 2 is Auto and holds the
				// 50-unit polygon, so it is at least 50 high. With row 2 at 50, the title row gets
				// 125 − 1 − 50 − 3 = 71, since the padding adds nothing vertically.
				__ViewCell.Height = 125;

				_View = new global::Xamarin.Forms.Grid();
				// The Thickness(5, 0) padding insets the grid 5 units left and right and 0 top and
				// bottom.
				_View.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(5, 0));
				// "10*" is a star height, so the title row takes whatever height the Auto and
				// fixed rows leave. As the only star row, its factor of 10 changes nothing.
				titleRowDefinition.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("10*"));
				_View.RowDefinitions.Add(titleRowDefinition);
				rowDefinition.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
				_View.RowDefinitions.Add(rowDefinition);
				rowDefinition2.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
				_View.RowDefinitions.Add(rowDefinition2);
				rowDefinition3.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("3"));
				_View.RowDefinitions.Add(rowDefinition3);
				// The star column takes the width left after the Auto badge column and the fixed
				// 10-unit right column. For example, a 200-wide cell minus 10 of padding leaves
				// 190, and 190 − 50 − 10 = 130 for the details.
				columnDefinition.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
				_View.ColumnDefinitions.Add(columnDefinition);
				badgeColumnDefinition.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
				_View.ColumnDefinitions.Add(badgeColumnDefinition);
				columnDefinition2.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("10"));
				_View.ColumnDefinitions.Add(columnDefinition2);

				titleLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, "Label");
				titleLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelLargeMainStyle");
				titleLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "textAlternativeColor");
				// The label sets no Row or Column, so it sits in row 0, column 0. Spanning all
				// three columns lets the title run across the badge and margin columns.
				titleLabel.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 3);
				_View.Children.Add(titleLabel);

				separator.SetDynamicResource(global::Xamarin.Forms.BoxView.ColorProperty, "accentColor");
				// The one-unit HeightRequest is what gives Auto row 1 its height. Without it, that
				// row's height would come from the BoxView's own default size.
				separator.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1.0);
				separator.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 3);
				separator.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
				_View.Children.Add(separator);

				details.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, StackOrientation.Vertical);
				// Only the row is set, so the details stay in the star column 0 and share row 2
				// with the polygon.
				details.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
				engineOnTime.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, StackOrientation.Horizontal);
				engineOnTimeText.SetValue(global::Xamarin.Forms.Label.TextProperty, "Engine on time:");
				engineOnTimeText.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				// Every caption gets the same 125-unit width, so the three bound values start at
				// the same x position and line up as a column.
				engineOnTimeText.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 125.0);
				engineOnTime.Children.Add(engineOnTimeText);
				engineOnTimeString.SetBinding(global::Xamarin.Forms.Label.TextProperty, "EngineOnTimeString");
				engineOnTimeString.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				engineOnTime.Children.Add(engineOnTimeString);
				details.Children.Add(engineOnTime);

				drivingTime.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, StackOrientation.Horizontal);
				drivingTimeText.SetValue(global::Xamarin.Forms.Label.TextProperty, "Driving time:");
				drivingTimeText.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				drivingTimeText.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 125.0);
				drivingTime.Children.Add(drivingTimeText);
				drivingTimeString.SetBinding(global::Xamarin.Forms.Label.TextProperty, "DrivingTimeString");
				drivingTimeString.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				drivingTime.Children.Add(drivingTimeString);
				details.Children.Add(drivingTime);

				speedingTime.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, StackOrientation.Horizontal);
				speedingTimeText.SetValue(global::Xamarin.Forms.Label.TextProperty, "Speeding time:");
				speedingTimeText.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				speedingTimeText.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 125.0);
				speedingTime.Children.Add(speedingTimeText);
				speedingTimeString.SetBinding(global::Xamarin.Forms.Label.TextProperty, "SpeedingTimeString");
				speedingTimeString.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallMainStyle");
				speedingTime.Children.Add(speedingTimeString);
				details.Children.Add(speedingTime);
				_View.Children.Add(details);

				polygon.SetValue(global::Pelratia.Common.UI.GradePolygon.StrokeThicknessProperty, 2.0);
				polygon.SetValue(global::Pelratia.Common.UI.GradePolygon.FontSizeProperty, 30.0);
				polygon.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 50.0);
				polygon.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 50.0);
				polygon.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
				polygon.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
				// This is resolved once, when the row is built, unlike the dynamic resources
				// above. Replacing "colorConverter" later does not affect rows already built.
				var colorConverter = (global::Xamarin.Forms.IValueConverter)FindStaticResource("colorConverter");
				// Stroke, Fill and TextColor are bound to string properties and pass through the
				// same converter instance. PointCount, InnerRadius and Grade bind directly with no
				// converter.
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.StrokeProperty, new global::Xamarin.Forms.Binding("ShapeBorderColorString", converter: colorConverter));
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.FillProperty, new global::Xamarin.Forms.Binding("ShapeBackgroundColorString", converter: colorConverter));
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.PointCountProperty, "PointCount");
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.InnerRadiusProperty, "InnerRadius");
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.TextColorProperty, new global::Xamarin.Forms.Binding("TextColorString", converter: colorConverter));
				polygon.SetBinding(global::Pelratia.Common.UI.GradePolygon.TextProperty, "Grade");
				_View.Children.Add(polygon);

				titleBar.SetDynamicResource(global::Xamarin.Forms.BoxView.ColorProperty, "titleBarColor");
				titleBar.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 3);
				// Row 3 has a fixed height of 3, so this bar appears as a thin strip spanning the
				// full width at the bottom of each row.
				titleBar.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
				_View.Children.Add(titleBar);

				__ViewCell.View = _View;
				return __ViewCell;
			}

			/// <summary>
			/// Returns the first match for key, or throws KeyNotFoundException. It is called from
			/// LoadDataTemplate, so a missing key aborts building the whole row.
			/// </summary>
			private object FindStaticResource(string key)
			{
				// When parentValues is null, the parent search is skipped and only the
				// application-wide resources are checked.
				if (parentValues != null)
				{
					// Parents are tried in enumeration order and the first one whose dictionary
					// holds the key wins. A key defined at several levels therefore resolves to
					// whichever of them comes earliest in parentValues.
					foreach (var parent in parentValues)
					{
						object value;
						// Parents that are neither a VisualElement nor an Application, or whose
						// Resources is null, are passed over without error.
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out value))
							return value;
						if (parent is Application application && application.Resources != null && application.Resources.TryGetValue(key, out value))
							return value;
					}
				}
				object appValue;
				// This fallback runs only after every parent misses. It also covers the case where
				// Application.Current is not itself among the parents.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out appValue))
					return appValue;
				throw new KeyNotFoundException("StaticResource not found for key " + key);
			}
		}
	}
}
