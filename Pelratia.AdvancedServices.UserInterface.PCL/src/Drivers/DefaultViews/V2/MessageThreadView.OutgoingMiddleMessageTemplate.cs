/*
 * Builds in code the view for one outgoing message: a one-row grid with a wide left column holding
 * a right-aligned bubble with the HTML message text, and a fixed 60-unit right column stacking the
 * message's date over its time. LoadDataTemplate creates a new element tree on every call. The two
 * timestamp labels get their converter through FindResource, which searches the parentValues
 * elements first and then the application resources.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Telerik.XamarinForms.Primitives;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	public partial class MessageThreadView : ContentView {
		private sealed partial class OutgoingMessageTemplate {
			internal object LoadDataTemplate() {
				var topGrid = new Grid();
				topGrid.RowSpacing = 0;
				topGrid.ColumnSpacing = 0;
				topGrid.Margin = new Thickness(0, 0, 0, 0);
				// The star column takes whatever width is left after the fixed 60-unit timestamp
				// column, so the bubble's space shrinks or grows with the view.
				topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
				topGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				var timestampAndUserNameContainer = new StackLayout();
				Grid.SetColumn(timestampAndUserNameContainer, 1);
				Grid.SetRow(timestampAndUserNameContainer, 0);
				timestampAndUserNameContainer.Spacing = 0;
				timestampAndUserNameContainer.Orientation = StackOrientation.Vertical;
				timestampAndUserNameContainer.VerticalOptions = LayoutOptions.Center;
				timestampAndUserNameContainer.HorizontalOptions = LayoutOptions.Center;

				var lblTime = new Label();
				// The converter is looked up now rather than at bind time, so a missing
				// "UtcDateTimeConverter" resource makes LoadDataTemplate throw
				// KeyNotFoundException. The format shows day, month and two-digit year.
				lblTime.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp",
					converter: (IValueConverter)FindResource("UtcDateTimeConverter"),
					stringFormat: "{0:dd/MM/yy}"));
				lblTime.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
				lblTime.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
				lblTime.HorizontalTextAlignment = TextAlignment.Center;
				lblTime.VerticalTextAlignment = TextAlignment.Center;
				timestampAndUserNameContainer.Children.Add(lblTime);

				var lblUser = new Label();
				// Binds the same timestamp as the date label but formats it as 24-hour hours and
				// minutes, e.g. 14:05.
				lblUser.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp",
					converter: (IValueConverter)FindResource("UtcDateTimeConverter"),
					stringFormat: "{0:HH:mm}"));
				lblUser.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
				lblUser.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
				lblUser.HorizontalTextAlignment = TextAlignment.Center;
				lblUser.VerticalTextAlignment = TextAlignment.Center;
				timestampAndUserNameContainer.Children.Add(lblUser);

				topGrid.Children.Add(timestampAndUserNameContainer);

				var messageBorder = new RadBorder();
				// Each of the four values sets the radius of one corner, so two corners are
				// rounded by 7 and two stay square.
				messageBorder.CornerRadius = new Thickness(7, 0, 0, 7);
				messageBorder.Margin = new Thickness(10, 0, 0, 0);
				messageBorder.HorizontalOptions = LayoutOptions.End;
				// A dynamic resource follows later replacements of the key, unlike a value fetched
				// once through FindResource.
				messageBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "messageOutgoingColor");
				Grid.SetColumn(messageBorder, 0);
				Grid.SetRow(messageBorder, 0);

				var root = new StackLayout();
				root.Orientation = StackOrientation.Horizontal;
				root.Margin = new Thickness(20, 5, 20, 5);

				var messageLabel = new HtmlLabel();
				// The path is "Text" rather than "Data.…" as in the timestamp bindings.
				// TextType.Html makes the string render as HTML markup.
				messageLabel.SetBinding(Label.TextProperty, new Binding("Text"));
				messageLabel.TextType = TextType.Html;
				messageLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(HtmlLabel));
				messageLabel.SetDynamicResource(Label.TextColorProperty, "messageOutgoingTextColor");
				root.Children.Add(messageLabel);

				messageBorder.Content = root;
				topGrid.Children.Add(messageBorder);
				return topGrid;
			}

			/// <summary>
			/// Returns the first match from the parentValues elements, in enumeration order,
			/// skipping entries that are not VisualElements. It falls back to Application.Current
			/// resources and throws KeyNotFoundException if neither source has the key.
			/// </summary>
			private object FindResource(string key) {
				if (parentValues != null) {
					foreach (var parent in parentValues) {
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
							return value;
					}
				}
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
					return appValue;
				throw new KeyNotFoundException("StaticResource not found for key " + key);
			}
		}
	}
}
