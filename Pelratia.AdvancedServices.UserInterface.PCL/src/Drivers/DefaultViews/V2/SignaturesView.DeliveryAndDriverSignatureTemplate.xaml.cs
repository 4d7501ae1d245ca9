/*
 * Builds, in code, the list-cell layout for a job's signatures: a card holding a two-column grid
 * with a delivery section (proof-of-delivery date, name, two references and a signature pad) above
 * a driver section (driver name, on-site and off-site times and a second signature pad). Values
 * come from bindings on the cell's binding context. Headings are translated through a
 * "languageConverter" resource that FindResource looks up first in parentValues and then in the
 * application resources. Label styles are attached as dynamic resources by key, so they follow the
 * resource dictionaries in effect.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class SignaturesView : ContentView
    {
        private sealed partial class DeliveryAndDriverSignatureTemplate
        {
            /// <summary>
            /// Returns a ViewCell whose View is a Card; the grid has twelve auto-height rows, 0 to
            /// 11: delivery rows 0–5, driver rows 6–11, with each signature pad spanning both
            /// columns.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid { Padding = new Thickness(5d) };
                for (int i = 0; i < 12; i++)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }
                // Column 0 sizes to its widest caption and column 1 takes all remaining width, so
                // values line up after the captions.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                AddLabel(grid, TranslatedText("SignaturesDeliveryLabel"), "labelLargeMainStyle", 0, 0);
                AddLabel(grid, new Binding("PODDate"), "labelLargeAccentStyle", 0, 1);

                AddLabel(grid, TranslatedText("SignaturesNameLabel"), "labelMediumAlternativeStyle", 1, 0);
                AddLabel(grid, new Binding("PODBy"), "labelMediumMainStyle", 1, 1);

                // These captions are bound from the context rather than translated, so the
                // reference labels come from the job's status details.
                AddLabel(grid, new Binding("JobStatusDetails.ReferenceOneLabel"), "labelMediumAlternativeStyle", 2, 0);
                AddLabel(grid, new Binding("PODRef"), "labelMediumMainStyle", 2, 1);

                AddLabel(grid, new Binding("JobStatusDetails.ReferenceTwoLabel"), "labelMediumAlternativeStyle", 3, 0);
                AddLabel(grid, new Binding("PODRef2"), "labelMediumMainStyle", 3, 1);

                AddLabel(grid, TranslatedText("SignaturesSignatureLabel"), "labelMediumAlternativeStyle", 4, 0);

                var podSignaturePad = new SignaturePad
                {
                    HeightRequest = 100d,
                    WidthRequest = 200d,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                podSignaturePad.SetBinding(SignaturePad.SignatureStringProperty, new Binding("PODSignatureData"));
                // The white StackLayout sits inside a black one padded by 1, so the pad shows on a
                // white area with a one-unit black edge.
                var podSignatureBackground = new StackLayout
                {
                    BackgroundColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Children = { podSignaturePad }
                };
                var podSignatureBorder = new StackLayout
                {
                    BackgroundColor = Color.Black,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Padding = new Thickness(1d),
                    Children = { podSignatureBackground }
                };
                // The row and span go on the outer border, the element actually added to the grid,
                // placing the whole framed pad in row 5 across both columns.
                Grid.SetRow(podSignatureBorder, 5);
                Grid.SetColumnSpan(podSignatureBorder, 2);
                grid.Children.Add(podSignatureBorder);

                AddLabel(grid, TranslatedText("SignaturesDriverLabel"), "labelLargeMainStyle", 6, 0);

                AddLabel(grid, TranslatedText("SignaturesDriverNameLabel"), "labelMediumAlternativeStyle", 7, 0);
                AddLabel(grid, new Binding("DriverName"), "labelMediumMainStyle", 7, 1);

                AddLabel(grid, TranslatedText("SignaturesOnSiteLabel"), "labelMediumAlternativeStyle", 8, 0);
                AddLabel(grid, new Binding("OnSiteDateTime"), "labelMediumMainStyle", 8, 1);

                AddLabel(grid, TranslatedText("SignautesOffSiteLabel"), "labelMediumAlternativeStyle", 9, 0);
                AddLabel(grid, new Binding("OffSiteDateTime"), "labelMediumMainStyle", 9, 1);

                AddLabel(grid, TranslatedText("SignaturesSignatureLabel"), "labelMediumAlternativeStyle", 10, 0);

                // Same 200 by 100 framed-pad structure as the delivery signature, bound to
                // DriverSignature instead of PODSignatureData.
                var driverSignaturePad = new SignaturePad
                {
                    HeightRequest = 100d,
                    WidthRequest = 200d,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                driverSignaturePad.SetBinding(SignaturePad.SignatureStringProperty, new Binding("DriverSignature"));
                Grid.SetRow(driverSignaturePad, 11);
                Grid.SetColumnSpan(driverSignaturePad, 2);
                var driverSignatureBackground = new StackLayout
                {
                    BackgroundColor = Color.White,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Children = { driverSignaturePad }
                };
                var driverSignatureBorder = new StackLayout
                {
                    BackgroundColor = Color.Black,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Padding = new Thickness(1d),
                    Children = { driverSignatureBackground }
                };
                Grid.SetRow(driverSignatureBorder, 11);
                Grid.SetColumnSpan(driverSignatureBorder, 2);
                grid.Children.Add(driverSignatureBorder);

                var card = new Card { ContainerContent = grid };
                return new ViewCell { View = card };
            }

            /// <summary>
            /// Path "." binds to the whole binding context, and the converter receives the resource
            /// key as its parameter, e.g. key "SignaturesDriverLabel" for the driver heading. If no
            /// "languageConverter" resource is found, the cast yields null and the binding has no
            /// converter.
            /// </summary>
            private Binding TranslatedText(string key)
            {
                var languageConverter = (IValueConverter)FindResource("languageConverter");
                return new Binding(".", converter: languageConverter, converterParameter: key);
            }

            /// <summary>
            /// Walks parentValues in order and returns the first value stored under key in a
            /// VisualElement's Resources; entries that are not VisualElements or have null
            /// Resources are skipped. Only when none match does it try Application.Current's
            /// resources, returning null if the key is absent there too or no application exists.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }

                return null;
            }

            /// <summary>
            /// The text binding is either a plain property path or a translated-text binding.
            /// SetDynamicResource looks the style up by key at runtime and re-applies it if that
            /// resource is replaced, rather than copying a style object once.
            /// </summary>
            private static void AddLabel(Grid grid, BindingBase textBinding, string styleKey, int row, int column)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, textBinding);
                label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                grid.Children.Add(label);
            }
        }
    }
}
