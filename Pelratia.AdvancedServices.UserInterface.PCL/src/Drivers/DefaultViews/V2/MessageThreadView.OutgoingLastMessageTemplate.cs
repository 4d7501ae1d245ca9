/*
 * Builds the view tree for one outgoing message row: a grid whose wide first column holds the
 * message bubble and whose fixed 60-unit second column holds a stacked date and time.
 * LoadDataTemplate creates and returns the tree, calling FindResource while building it to look up
 * the timestamp converter by key. FindResource reads parentValues, so those values must be set
 * before LoadDataTemplate runs if their resources are to be found ahead of the application's.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class MessageThreadView : ContentView
    {
        private sealed partial class OutgoingLastMessageTemplate
        {
            internal object LoadDataTemplate()
            {
                // Zero row and column spacing leaves margins as the only gaps, and the bottom
                // margin of 5 separates this row from the next one in the thread.
                var __rootquote = new global::Xamarin.Forms.Grid{RowSpacing=0, ColumnSpacing=0, Margin=new global::Xamarin.Forms.Thickness(0, 0, 0, 5)};

                (__rootquote).ColumnDefinitions.Add (new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength (1, global::Xamarin.Forms.GridUnitType.Star) });
                (__rootquote).ColumnDefinitions.Add (new global::Xamarin.Forms.ColumnDefinition {
                            // The star column takes whatever width the 60-unit column leaves, so a
                            // 360-wide row gives the bubble column 300.
                            Width = new global::Xamarin.Forms.GridLength (60, global::Xamarin.Forms.GridUnitType.Absolute)

                        });
                (__rootquote).RowDefinitions.Add (new global::Xamarin.Forms.RowDefinition { Height = new global::Xamarin.Forms.GridLength (1, global::Xamarin.Forms.GridUnitType.Auto) });

                // Centered on both axes inside the 60-unit column, so the two timestamp lines sit
                // in the middle of it.
                var __quote__cell = new global::Xamarin.Forms.StackLayout{Spacing=0, Orientation=global::Xamarin.Forms.StackOrientation.Vertical, VerticalOptions=global::Xamarin.Forms.LayoutOptions.Center, HorizontalOptions=global::Xamarin.Forms.LayoutOptions.Center};
                var __quote__cell__label = new global::Xamarin.Forms.Label();
                // Both labels bind the same Data.TextTimestamp value through the same converter
                // and differ only in format: this one shows day/month/two-digit year, the next one
                // shows 24-hour hours:minutes. If FindResource returns null, the cast yields null
                // and the binding runs with no converter.
                __quote__cell__label.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Data.TextTimestamp", converter: (global::Xamarin.Forms.IValueConverter)FindResource("UtcDateTimeConverter"), stringFormat: "{0:dd/MM/yy}"));
                __quote__cell__label.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("Micro"));
                // A dynamic resource, unlike SetValue, keeps the color in step if the resource
                // under this key is replaced later.
                __quote__cell__label.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "messageAuthorColor");
                __quote__cell__label.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
                __quote__cell__label.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
                (__quote__cell).Children.Add (__quote__cell__label);
                var __quote__cell__label1 = new global::Xamarin.Forms.Label();
                __quote__cell__label1.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Data.TextTimestamp", converter: (global::Xamarin.Forms.IValueConverter)FindResource("UtcDateTimeConverter"), stringFormat: "{0:HH:mm}"));
                __quote__cell__label1.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("Micro"));
                __quote__cell__label1.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "messageAuthorColor");
                __quote__cell__label1.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
                __quote__cell__label1.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
                (__quote__cell).Children.Add (__quote__cell__label1);

                (__quote__cell).SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 1);
                (__quote__cell).SetValue (global::Xamarin.Forms.Grid.RowProperty, 0);
                (__rootquote).Children.Add (__quote__cell);
                // End alignment pushes the bubble to the right edge of its star column, next to
                // the timestamp, while the 10-unit left margin keeps it off the opposite edge. The
                // corner radius leaves one corner square.
                var __quote__cell1 = new global::Telerik.XamarinForms.Primitives.RadBorder{CornerRadius=new global::Xamarin.Forms.Thickness(7, 0, 7, 7), Margin=new global::Xamarin.Forms.Thickness(10, 0, 0, 0), HorizontalOptions=global::Xamarin.Forms.LayoutOptions.End};
                __quote__cell1.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "messageOutgoingColor");
                // This margin gives the text 20 units of space at each side and 5 above and below
                // inside the bubble.
                var __quote__cell1__horizontallayout = new global::Xamarin.Forms.StackLayout{Orientation=global::Xamarin.Forms.StackOrientation.Horizontal, Margin=new global::Xamarin.Forms.Thickness(20, 5, 20, 5)};
                // With TextType Html the bound message text is rendered as markup rather than
                // shown as literal characters.
                var __quote__cell1__horizontallayout__htmllabel = new Pelratia.Common.UI.HtmlLabel{TextType=global::Xamarin.Forms.TextType.Html};
                __quote__cell1__horizontallayout__htmllabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Text"));
                __quote__cell1__horizontallayout__htmllabel.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("Medium"));
                __quote__cell1__horizontallayout__htmllabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "messageOutgoingTextColor");
                (__quote__cell1__horizontallayout).Children.Add (__quote__cell1__horizontallayout__htmllabel);

                (__quote__cell1).Content = __quote__cell1__horizontallayout;

                (__quote__cell1).SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
                (__quote__cell1).SetValue (global::Xamarin.Forms.Grid.RowProperty, 0);
                (__rootquote).Children.Add (__quote__cell1);
                // The grid is returned as an object, so callers get the untyped root of the built
                // tree.
                return __rootquote;
            }

            /// <summary>
            /// Returns the first match in the order parentValues lists them, then falls back to the
            /// application's resources, and returns null if the key is found in neither.
            /// </summary>
            object FindResource(string key)
            {
                // When parentValues is null the search goes straight to the application resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Entries that are not visual elements, or that have no resource
                        // dictionary, are skipped rather than ending the search.
                        if (parent is global::Xamarin.Forms.VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                // Both the current application and its resources are checked for null, so the
                // lookup works when no application is running.
                if (global::Xamarin.Forms.Application.Current != null && global::Xamarin.Forms.Application.Current.Resources != null
                    && global::Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;

                return null;
            }
        }
    }
}
