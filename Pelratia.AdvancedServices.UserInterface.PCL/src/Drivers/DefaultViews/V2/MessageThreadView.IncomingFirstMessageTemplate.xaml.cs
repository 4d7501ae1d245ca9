/*
 * Builds the visual tree for one incoming message: a two-column grid with the author name above a
 * rounded, colour-filled bubble of HTML-rendered text, and the date and time stacked to the left
 * of the bubble. LoadDataTemplate creates and returns a new grid on each call, and its bindings
 * resolve against whatever BindingContext the grid is later given. FindResource supplies the date
 * converter that both timestamp labels need. It searches parentValues first, then the
 * application's resources.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 
{
    public partial class MessageThreadView : ContentView
    {
        private sealed partial class IncomingMessageTemplate
        {
            /// <summary>
            /// Expects a binding context with Author.Name, Data.TextTimestamp and Text. The
            /// converter lookup happens while building, so a missing "UtcDateTimeConverter" throws
            /// here and no grid is returned.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ColumnDefinition columnDefinition1 = new ColumnDefinition();
                ColumnDefinition columnDefinition2 = new ColumnDefinition();
                RowDefinition rowDefinition1 = new RowDefinition();
                RowDefinition rowDefinition2 = new RowDefinition();
                Label label1 = new Label();
                Label label2 = new Label();
                Label label3 = new Label();
                StackLayout stackLayout1 = new StackLayout();
                Pelratia.Common.UI.HtmlLabel htmlLabel = new Pelratia.Common.UI.HtmlLabel();
                StackLayout stackLayout2 = new StackLayout();
                Telerik.XamarinForms.Primitives.RadBorder radBorder = new Telerik.XamarinForms.Primitives.RadBorder();
                Grid grid = new Grid();

                grid.RowSpacing = 0.0;
                grid.ColumnSpacing = 0.0;
                grid.Margin = new Thickness(0.0, 5.0, 0.0, 0.0);
                // The fixed 60-unit column holds the timestamp stack, and the star column takes
                // the remaining width. Both rows are Auto, so row 0 is as tall as the author label
                // and row 1 as tall as the taller of the timestamp stack and the bubble.
                columnDefinition1.Width = new GridLength(60.0);
                grid.ColumnDefinitions.Add(columnDefinition1);
                columnDefinition2.Width = new GridLength(1.0, GridUnitType.Star);
                grid.ColumnDefinitions.Add(columnDefinition2);
                rowDefinition1.Height = GridLength.Auto;
                grid.RowDefinitions.Add(rowDefinition1);
                rowDefinition2.Height = GridLength.Auto;
                grid.RowDefinitions.Add(rowDefinition2);

                // The author name goes in column 1, row 0, so it sits above the bubble rather than
                // above the timestamps. The 5-unit left margin indents it slightly.
                label1.SetBinding(Label.TextProperty, new Binding("Author.Name"));
                label1.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
                label1.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                // SetDynamicResource keeps the colour following later changes to
                // "messageAuthorColor", unlike FindResource, which looks its value up once.
                label1.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
                label1.SetValue(Grid.ColumnProperty, 1);
                label1.SetValue(Grid.RowProperty, 0);
                grid.Children.Add(label1);

                stackLayout1.SetValue(Grid.ColumnProperty, 0);
                stackLayout1.SetValue(Grid.RowProperty, 1);
                stackLayout1.SetValue(StackLayout.SpacingProperty, 0.0);
                stackLayout1.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
                stackLayout1.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                stackLayout1.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);

                // label2 and label3 bind the same timestamp through the same converter and differ
                // only in format. The converter's output is formatted, so "dd/MM/yy" gives a
                // day/month/two-digit-year date and "HH:mm" a 24-hour time. In .NET, "/" in a
                // custom format is replaced by the culture's date separator.
                label2.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: (IValueConverter)FindResource("UtcDateTimeConverter"), stringFormat: "{0:dd/MM/yy}"));
                label2.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                label2.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
                label2.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                label2.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                stackLayout1.Children.Add(label2);

                label3.SetBinding(Label.TextProperty, new Binding("Data.TextTimestamp", converter: (IValueConverter)FindResource("UtcDateTimeConverter"), stringFormat: "{0:HH:mm}"));
                label3.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                label3.SetDynamicResource(Label.TextColorProperty, "messageAuthorColor");
                label3.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                label3.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                stackLayout1.Children.Add(label3);
                grid.Children.Add(stackLayout1);

                // Three corners get radius 7 and one is left square. The 10-unit right margin
                // keeps the bubble off the edge.
                radBorder.SetValue(Telerik.XamarinForms.Primitives.RadBorder.CornerRadiusProperty, new Thickness(7.0, 7.0, 7.0, 0.0));
                radBorder.SetValue(View.MarginProperty, new Thickness(0.0, 0.0, 10.0, 0.0));
                // With Start alignment, the bubble shrinks to its content and hugs the left of the
                // star column instead of stretching across it.
                radBorder.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                radBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "messageIncomingColor");
                radBorder.SetValue(Grid.ColumnProperty, 1);
                radBorder.SetValue(Grid.RowProperty, 1);

                stackLayout2.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                stackLayout2.SetValue(View.MarginProperty, new Thickness(20.0, 5.0, 20.0, 5.0));

                // TextType.Html makes the label render markup in the message text rather than show
                // the tags literally.
                htmlLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                htmlLabel.SetValue(Label.TextTypeProperty, TextType.Html);
                htmlLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                htmlLabel.SetDynamicResource(Label.TextColorProperty, "messageIncomingTextColor");
                stackLayout2.Children.Add(htmlLabel);
                // The bubble's content is the horizontal stack, whose 20/5 margin pads the text
                // inside the border.
                radBorder.SetValue(ContentView.ContentProperty, stackLayout2);
                grid.Children.Add(radBorder);
                return grid;
            }

            /// <summary>
            /// The first match wins: each entry of parentValues is checked in order, as a
            /// VisualElement's Resources or as a ResourceDictionary itself.
            /// Application.Current.Resources is checked only after all of them.
            /// </summary>
            private object FindResource(string key)
            {
                // A null parentValues skips straight to the application-level lookup.
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                    }
                }

                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;

                // Reached when no parent and no application resource has the key.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
