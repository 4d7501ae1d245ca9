/*
 * Builds, in code, the view tree for one incoming chat message: a two-column grid that puts a
 * date-and-time stack in a fixed-width left column and a rounded, colored bubble holding the
 * message text in the right column. Every label and the bubble take their text from bindings on
 * the template's binding context and their colors from dynamic resource keys. Each call to
 * LoadDataTemplate creates a new, unshared tree.
 */
using System.Collections.Generic;

using Xamarin.Forms;

using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Telerik.XamarinForms.ConversationalUI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class MessageThreadView : ContentView
    {
        private sealed partial class IncomingMessageTemplate
        {
            /// <summary>
            /// Returns the root Grid as object, so each call yields independent views with no state
            /// kept between calls.
            /// </summary>
            internal object LoadDataTemplate()
            {

                // Column 0 is fixed at 60 units and column 1 takes all remaining width, so in a
                // 360-wide row the bubble column gets 300; the single Auto row sizes to the taller
                // of the two cells.
                var RootView = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Margin = new Thickness(0, 0, 0, 0),

                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("60") },
                        new ColumnDefinition{ Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") },
                    },
                    RowDefinitions =
                    {
                        new RowDefinition{ Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                    }
                };

                var DateLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Both labels bind the same Data.TextTimestamp path through a converter; this one
                // formats it as day, month and two-digit year.
                DateLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", BindingMode.Default, new UtcDateTimeConverter(), stringFormat: "{0:dd/MM/yy}"));
                DateLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");

                var TimeLabel = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // The HH:mm format gives a 24-hour time, shown under the date because the stack is
                // vertical.
                TimeLabel.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", BindingMode.Default, new UtcDateTimeConverter(), stringFormat: "{0:HH:mm}"));
                TimeLabel.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");

                // Centering the stack both ways keeps the timestamp aligned with the middle of a
                // bubble that may wrap over several lines.
                var DateStackView = new StackLayout
                {
                    //Stack Layout
                    Spacing = 0,
                    Orientation = StackOrientation.Vertical,

                    //View
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,

                    //Children Views/Layouts

                    Children =
                    {
                        DateLabel,
                        TimeLabel,
                    }
                };
                //Grid View
                Grid.SetColumn(DateStackView, 0);
                Grid.SetRow(DateStackView, 0);
                RootView.Children.Add(DateStackView);

                // TextType.Html makes the label render markup in the bound text rather than
                // showing the tags.
                var MessageLabel = new HtmlLabel
                {
                    TextType = TextType.Html,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(HtmlLabel)),
                };
                // Binds Text directly on the binding context, unlike the timestamp labels, which
                // go through Data.
                MessageLabel.SetBinding(Label.TextProperty, new Xamarin.Forms.Binding("Text"));
                MessageLabel.SetDynamicResource(Label.TextColorProperty, "messageIncomingTextColor");

                // Only two of the four corner values are rounded, and HorizontalOptions Start lets
                // the bubble shrink to its text instead of filling the column.
                var MessageBorder = new Telerik.XamarinForms.Primitives.RadBorder
                {
                    //RadBorder
                    CornerRadius = new Thickness(0, 7, 7, 0),
                    Margin = new Thickness(0, 0, 10, 0),
                    HorizontalOptions = LayoutOptions.Start,

                    Content = new StackLayout
                    {
                        //Stack Layout
                        Orientation = StackOrientation.Horizontal,

                        //View
                        Margin = new Thickness(20, 5, 20, 5),

                        //Children Views/Layouts
                        Children =
                        {
                            MessageLabel
                        },
                    }
                };
                // A dynamic resource lets the bubble color follow resource changes at runtime; if
                // the key is absent the color stays default.
                MessageBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "messageIncomingColor");

                //Grid View
                Grid.SetColumn(MessageBorder, 1);
                Grid.SetRow(MessageBorder, 0);
                RootView.Children.Add(MessageBorder);

                return RootView;
            }
        }
    }
}
