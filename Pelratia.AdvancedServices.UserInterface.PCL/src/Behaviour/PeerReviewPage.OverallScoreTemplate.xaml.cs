/*
 * Builds, in code rather than XAML, the list-cell template that summarizes one scoring result on
 * the peer review page. Each cell holds a title, an accent separator, three caption/value rows, a
 * grade polygon and a footer strip, arranged in a four-row, three-column grid. Every view binds by
 * property name to the item's binding context. Color strings on the item become colors through a
 * converter that is looked up in the page resources first and then in the application resources.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.Common.UI;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PeerReviewPage : BasicPage {

		/// <summary>
		/// The factory lambda runs once for each realized cell, so each cell gets its own grid and
		/// repeats the converter lookup.
		/// </summary>
		private DataTemplate CreateScoringSummaryTemplate() {
			return new DataTemplate(() => {
				IValueConverter colorConverter = FindColorConverter();

				var grid = new Grid { Padding = new Thickness(5, 0) };
				// Row 0 is the only star row, so it gets whatever the 125-high cell leaves after
				// the two auto rows and the fixed 3-unit footer row.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });

				var titleLabel = new Label();
				titleLabel.SetBinding(Label.TextProperty, "Label");
				titleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				titleLabel.SetDynamicResource(Label.TextColorProperty, "textAlternativeColor");
				// Spanning all three columns keeps the title clear of the grade column.
				Grid.SetColumnSpan(titleLabel, 3);
				grid.Children.Add(titleLabel);

				var separator = new BoxView();
				separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
				separator.HeightRequest = 1;
				Grid.SetColumnSpan(separator, 3);
				Grid.SetRow(separator, 1);
				grid.Children.Add(separator);

				var details = new StackLayout { Orientation = StackOrientation.Vertical };
				// No column is set, so the details stay in column 0, beside the grade in column 1.
				Grid.SetRow(details, 2);
				details.Children.Add(CreateDetailRow("Engine on time:", "EngineOnTimeString"));
				details.Children.Add(CreateDetailRow("Driving time:", "DrivingTimeString"));
				details.Children.Add(CreateDetailRow("Overall score:", "OverallScoreString"));
				grid.Children.Add(details);

				var grade = new GradePolygon();
				grade.SetValue(GradePolygon.StrokeThicknessProperty, 2d);
				grade.SetValue(GradePolygon.FontSizeProperty, 30d);
				grade.WidthRequest = 50;
				grade.HeightRequest = 50;
				Grid.SetColumn(grade, 1);
				Grid.SetRow(grade, 2);
				// Only the color properties arrive as strings and need the converter; the point
				// count, inner radius and grade text bind directly.
				grade.SetBinding(GradePolygon.StrokeProperty, new Binding("ShapeBorderColorString", converter: colorConverter));
				grade.SetBinding(GradePolygon.FillProperty, new Binding("ShapeBackgroundColorString", converter: colorConverter));
				grade.SetBinding(GradePolygon.PointCountProperty, "PointCount");
				grade.SetBinding(GradePolygon.InnerRadiusProperty, "InnerRadius");
				grade.SetBinding(GradePolygon.TextColorProperty, new Binding("TextColorString", converter: colorConverter));
				grade.SetBinding(GradePolygon.TextProperty, "Grade");
				grid.Children.Add(grade);

				var footer = new BoxView();
				footer.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
				Grid.SetColumnSpan(footer, 3);
				Grid.SetRow(footer, 3);
				grid.Children.Add(footer);

				return new ViewCell { Height = 125, View = grid };
			});
		}

		/// <summary>
		/// The fixed caption width of 125 lines the value labels up across the three rows.
		/// </summary>
		private static StackLayout CreateDetailRow(string caption, string valuePath) {
			var row = new StackLayout { Orientation = StackOrientation.Horizontal };

			var captionLabel = new Label { Text = caption };
			captionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
			captionLabel.WidthRequest = 125;
			row.Children.Add(captionLabel);

			var valueLabel = new Label();
			valueLabel.SetBinding(Label.TextProperty, valuePath);
			valueLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
			row.Children.Add(valueLabel);

			return row;
		}

		private IValueConverter FindColorConverter() {
			// A converter in the page resources takes precedence over the application-wide one.
			if (Resources != null && Resources.TryGetValue("colorConverter", out object value)) {
				return (IValueConverter)value;
			}
			return (IValueConverter)Application.Current.Resources["colorConverter"];
		}
	}
}
