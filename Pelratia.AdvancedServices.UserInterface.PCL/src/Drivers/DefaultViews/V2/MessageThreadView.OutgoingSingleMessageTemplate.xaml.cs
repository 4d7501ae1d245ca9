/*
 * Builds in code the visual tree for one outgoing message row: a two-column grid with the message
 * bubble on the left and its date and time stacked on the right. The bubble's HTML text binds to
 * "Text", and both timestamps bind to "Data.TextTimestamp" through a converter that FindResource
 * looks up in parentValues before falling back to application resources. Colors are set as dynamic
 * resources, so changing those resources restyles rows without rebuilding them.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	public partial class MessageThreadView : ContentView {
		private sealed partial class OutgoingSingleMessageTemplate {
			internal object LoadDataTemplate () {
				var grid = new Grid {
					RowSpacing = 0,
					ColumnSpacing = 0,
					Margin = new Thickness (0, 5, 0, 5)
				};
				// The star column takes whatever width the fixed 60-unit timestamp column leaves;
				// for example, a 360-wide row gives the bubble column 300.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (60) });
				grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

				var timestampLayout = new StackLayout {
					Spacing = 0,
					Orientation = StackOrientation.Vertical,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				};
				Grid.SetColumn (timestampLayout, 1);
				Grid.SetRow (timestampLayout, 0);
				// Both labels bind the same timestamp, and only the format string differs, so the
				// date appears above the time.
				timestampLayout.Children.Add (CreateTimestampLabel ("{0:dd/MM/yy}"));
				timestampLayout.Children.Add (CreateTimestampLabel ("{0:HH:mm}"));
				grid.Children.Add (timestampLayout);

				// End alignment keeps a short bubble next to the timestamp column instead of
				// stretching it across the row.
				var border = new RadBorder {
					CornerRadius = new Thickness (7),
					Margin = new Thickness (10, 0, 0, 0),
					HorizontalOptions = LayoutOptions.End
				};
				border.SetDynamicResource (VisualElement.BackgroundColorProperty, "messageOutgoingColor");
				Grid.SetColumn (border, 0);
				Grid.SetRow (border, 0);

				var contentLayout = new StackLayout {
					Orientation = StackOrientation.Horizontal,
					Margin = new Thickness (20, 5, 20, 5)
				};
				var textLabel = new HtmlLabel {
					TextType = TextType.Html,
					FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
				};
				textLabel.SetBinding (Label.TextProperty, "Text");
				textLabel.SetDynamicResource (Label.TextColorProperty, "messageOutgoingTextColor");
				contentLayout.Children.Add (textLabel);
				border.Content = contentLayout;
				grid.Children.Add (border);

				return grid;
			}

			private Label CreateTimestampLabel (string stringFormat) {
				var label = new Label {
					FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label)),
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center
				};
				// If the converter key is not found, the cast yields null and the raw bound value
				// is formatted directly.
				label.SetBinding (Label.TextProperty, new Binding ("Data.TextTimestamp",
					converter: FindResource ("UtcDateTimeConverter") as IValueConverter,
					stringFormat: stringFormat));
				label.SetDynamicResource (Label.TextColorProperty, "messageAuthorColor");
				return label;
			}

			/// <summary>
			/// Returns the first match in the enumeration order of parentValues, which may hold
			/// elements, checked through their own Resources, or dictionaries, checked directly.
			/// Returns null when nothing matches.
			/// </summary>
			private object FindResource (string key) {
				object value;
				if (parentValues != null) {
					foreach (var parent in parentValues) {
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue (key, out value))
							return value;
						if (parent is ResourceDictionary dictionary && dictionary.TryGetValue (key, out value))
							return value;
					}
				}
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
					return value;
				return null;
			}
		}
	}
}
