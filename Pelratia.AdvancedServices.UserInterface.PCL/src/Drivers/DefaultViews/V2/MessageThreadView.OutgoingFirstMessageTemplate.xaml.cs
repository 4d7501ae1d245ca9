/*
 * Builds the visual tree for an outgoing first message in a message thread, as a one-row grid with
 * the message bubble on the left and a date-over-time timestamp on the right. LoadDataTemplate
 * creates new controls on each call and returns the root grid as an object. It uses FindResource
 * to get the timestamp converter, checking the entries in parentValues first and then the
 * application resources. Colours are set as dynamic resources, so they are looked up by key rather
 * than fixed when the grid is built.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {

    public partial class MessageThreadView {

        private sealed partial class OutgoingFirstMessageTemplate {

            /// <summary>
            /// Each call builds a new set of controls, so no control is shared between the items
            /// made from this template.
            /// </summary>
            internal object LoadDataTemplate() {
                Grid messageGrid = new Grid {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Margin = new Thickness(0, 5, 0, 0),
                };
                // The star column gets whatever width is left after the fixed 60-unit timestamp
                // column; a 360-unit-wide row leaves 300 for the bubble.
                messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60) });
                // The single Auto row takes the height of the taller of the bubble and the
                // timestamp stack.
                messageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Timestamp column: date above time
                StackLayout timestampLayout = new StackLayout {
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                };
                Grid.SetColumn(timestampLayout, 1);
                Grid.SetRow(timestampLayout, 0);

                Label dateLabel = new Label {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // If the converter key is found nowhere, or its value is not an IValueConverter,
                // the `as` cast gives null and the binding formats the raw value with no
                // conversion.
                dateLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: FindResource("UtcDateTimeConverter") as IValueConverter, stringFormat: "{0:dd/MM/yy}"));
                dateLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, dateLabel);
                dateLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
                timestampLayout.Children.Add(dateLabel);

                Label timeLabel = new Label {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Binds the same source as the date label with a different format, so a stamp
                // shows as e.g. "05/03/24" above "14:07".
                timeLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: FindResource("UtcDateTimeConverter") as IValueConverter, stringFormat: "{0:HH:mm}"));
                timeLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, timeLabel);
                timeLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
                timestampLayout.Children.Add(timeLabel);

                messageGrid.Children.Add(timestampLayout);

                // Outgoing message bubble
                RadBorder messageBorder = new RadBorder {
                    CornerRadius = new Thickness(7, 7, 0, 7),
                    Margin = new Thickness(10, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.End,
                };
                // A dynamic resource lets the bubble colour follow a later change to the
                // "messageOutgoingColor" resource.
                messageBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "messageOutgoingColor");
                // Column 0 is the star column; HorizontalOptions End pushes the bubble to its
                // right edge, next to the timestamps.
                Grid.SetColumn(messageBorder, 0);
                Grid.SetRow(messageBorder, 0);

                StackLayout messageLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(20, 5, 20, 5),
                };

                HtmlLabel messageLabel = new HtmlLabel {
                    TextType = TextType.Html,
                };
                // The message text binds to "Text" on the binding context, while the timestamps
                // bind through "Data.TextTimestamp".
                messageLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                messageLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, messageLabel);
                messageLabel.SetDynamicResource(Label.TextColorProperty, "messageOutgoingTextColor");
                messageLayout.Children.Add(messageLabel);

                messageBorder.Content = messageLayout;
                messageGrid.Children.Add(messageBorder);

                return messageGrid;
            }

            /// <summary>
            /// Returns the value for a resource key, or null when no dictionary holds it.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        // The first matching entry in parentValues wins; entries that are not
                        // VisualElements, or that have no Resources, are skipped.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value)) {
                            return value;
                        }
                    }
                }
                // Falls back to application-wide resources and gives null when there is no current
                // Application.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue)) {
                    return applicationValue;
                }
                return null;
            }
        }
    }
}
