/*
 * Builds in code the visual tree for one incoming message: a grid with the date and time stacked
 * in a fixed 60-unit left column, and the message's HTML text in a rounded, coloured border in the
 * right column. LoadDataTemplate gets its converters through FindConverter, which searches the
 * resources of the parentValues elements and then the application's resources. Colours are dynamic
 * resources, so they follow resource changes at run time.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	public partial class MessageThreadView : ContentView {
		private sealed partial class IncomingMessageTemplate {
			internal object LoadDataTemplate() {
				// Both lookups use the same key, so the date and time labels share one converter
				// and differ only in string format; if the lookup returns null, each binding
				// formats the raw bound value.
				IValueConverter dateConverter = FindConverter("UtcDateTimeConverter");
				IValueConverter timeConverter = FindConverter("UtcDateTimeConverter");

				Grid messageGrid = new Grid();
				messageGrid.RowSpacing = 0.0;
				messageGrid.ColumnSpacing = 0.0;
				messageGrid.Margin = new Thickness(0.0, 0.0, 0.0, 5.0);
				messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
				messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				messageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				StackLayout timestampStack = new StackLayout();
				Grid.SetColumn(timestampStack, 0);
				Grid.SetRow(timestampStack, 0);
				timestampStack.Spacing = 0.0;
				timestampStack.Orientation = StackOrientation.Vertical;
				timestampStack.VerticalOptions = LayoutOptions.Center;
				timestampStack.HorizontalOptions = LayoutOptions.Center;

				Label dateLabel = new Label();
				dateLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: dateConverter, stringFormat: "{0:dd/MM/yy}"));
				dateLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, dateLabel);
				dateLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
				dateLabel.HorizontalTextAlignment = TextAlignment.Center;
				dateLabel.VerticalTextAlignment = TextAlignment.Center;
				timestampStack.Children.Add(dateLabel);

				Label timeLabel = new Label();
				timeLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: timeConverter, stringFormat: "{0:HH:mm}"));
				timeLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, timeLabel);
				timeLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
				timeLabel.HorizontalTextAlignment = TextAlignment.Center;
				timeLabel.VerticalTextAlignment = TextAlignment.Center;
				timestampStack.Children.Add(timeLabel);

				messageGrid.Children.Add(timestampStack);

				RadBorder messageBorder = new RadBorder();
				// The zero first value leaves one corner square while the other three are rounded
				// by 7.
				messageBorder.CornerRadius = new Thickness(0.0, 7.0, 7.0, 7.0);
				messageBorder.Margin = new Thickness(0.0, 0.0, 10.0, 0.0);
				// Start lets the bubble shrink to its text instead of stretching across the star
				// column.
				messageBorder.HorizontalOptions = LayoutOptions.Start;
				messageBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "messageIncomingColor");
				Grid.SetColumn(messageBorder, 1);
				Grid.SetRow(messageBorder, 0);

				StackLayout messageStack = new StackLayout();
				messageStack.Orientation = StackOrientation.Horizontal;
				messageStack.Margin = new Thickness(20.0, 5.0, 20.0, 5.0);

				HtmlLabel messageLabel = new HtmlLabel();
				messageLabel.SetBinding(Label.TextProperty, new Binding("Text"));
				messageLabel.TextType = TextType.Html;
				messageLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, messageLabel);
				messageLabel.SetDynamicResource(Label.TextColorProperty, "messageIncomingTextColor");
				messageStack.Children.Add(messageLabel);

				messageBorder.Content = messageStack;
				messageGrid.Children.Add(messageBorder);
				return messageGrid;
			}

			/// <summary>
			/// Returns the first matching key found; a match that is not an IValueConverter yields
			/// null instead of continuing the search.
			/// </summary>
			private IValueConverter FindConverter(string key) {
				if (parentValues != null) {
					foreach (object parent in parentValues) {
						VisualElement element = parent as VisualElement;
						object value;
						if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value)) {
							return value as IValueConverter;
						}
					}
				}
				object applicationValue;
				// Application resources are consulted only when no element in parentValues holds
				// the key.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out applicationValue)) {
					return applicationValue as IValueConverter;
				}
				// Null here leaves the bindings without a converter.
				return null;
			}
		}
	}
}
