/*
 * Builds, in code, the list view cell for one editable goods item. The cell is a card around a
 * three-row grid: a header with delete and lookup icons around the description, a row of quantity,
 * weight and volume values, and an editable EWC code field. Converters come from FindResource,
 * which searches parentValues before the application's resources. The tap commands receive the
 * item itself as their parameter.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    public partial class EditableGoodsView : ContentView {
        private sealed partial class GoodsItemTemplate {
            internal object LoadDataTemplate() {
                var cell = new ListViewTemplateCell();
                // The cell gets its own name scope, so the two named images are registered per
                // cell and don't clash with other cells.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);

                var crossImage = new Image();
                var searchImage = new Image();
                // Names are registered before any bindings are set, and RegisterName also fills
                // StyleId when it is empty.
                RegisterName(nameScope, "imageCross", crossImage);
                RegisterName(nameScope, "imageSearch", searchImage);

                var card = new Card {
                    HeightRequest = 130,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                // HeightRequest 120 is the row heights 45 + 25 + 40 = 110 plus the 5 top and 5
                // bottom padding. The card's 130 leaves a further 10.
                var grid = new Grid {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5),
                    HeightRequest = 120
                };
                Grid.SetRow(grid, 0);
                // Caption and value columns alternate as 2* and 5*, 21 stars in all. Each caption
                // column gets 2/21 of the width and each value column 5/21.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                var headerLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(headerLayout, 0);
                Grid.SetColumn(headerLayout, 0);
                // The header spans all six columns of row 0, so the icons and description share
                // the full width.
                Grid.SetColumnSpan(headerLayout, 6);

                // The binding source is the image itself, so the icon is converted from the
                // image's own BackgroundColor, with "cross" selecting the variant.
                crossImage.SetBinding(Image.SourceProperty, new Binding("BackgroundColor",
                    converter: (IValueConverter)FindResource("iconColorConverter"),
                    converterParameter: "cross",
                    source: crossImage));
                crossImage.HeightRequest = 25;
                crossImage.WidthRequest = 25;
                // The delete icon shows only while the item's IsNew is true.
                crossImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                crossImage.Margin = new Thickness(5, 0, 5, 0);
                crossImage.VerticalOptions = LayoutOptions.Center;
                crossImage.HorizontalOptions = LayoutOptions.Start;
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // Binding to "." passes the whole item in the cell's binding context to the
                // DeleteGoods command.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                crossImage.GestureRecognizers.Add(deleteTap);
                headerLayout.Children.Add(crossImage);

                var descriptionCaption = new Label();
                // Binding to "." only gives the converter a value to run on. The text comes from
                // the converter with the key given as the parameter.
                descriptionCaption.SetBinding(Label.TextProperty, new Binding(".",
                    converter: (IValueConverter)FindResource("languageConverter"),
                    converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionCaption.VerticalTextAlignment = TextAlignment.Center;
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerLayout.Children.Add(descriptionCaption);

                var descriptionLabel = new Label();
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                descriptionLabel.Margin = new Thickness(10, 0, 10, 0);
                descriptionLabel.VerticalOptions = LayoutOptions.FillAndExpand;
                descriptionLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                headerLayout.Children.Add(descriptionLabel);

                searchImage.SetBinding(Image.SourceProperty, new Binding("BackgroundColor",
                    converter: (IValueConverter)FindResource("iconColorConverter"),
                    converterParameter: "search",
                    source: searchImage));
                searchImage.VerticalOptions = LayoutOptions.Center;
                searchImage.HorizontalOptions = LayoutOptions.End;
                // The lookup command, like the delete command, gets the item itself as its
                // parameter.
                var lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                searchImage.GestureRecognizers.Add(lookupTap);
                headerLayout.Children.Add(searchImage);

                grid.Children.Add(headerLayout);

                // Row 1 pairs each caption column (0, 2, 4) with the value column to its right (1,
                // 3, 5).
                grid.Children.Add(CreateCaptionLabel("EditableGoodsQuantityLabel", 1, 0));
                grid.Children.Add(CreateValueLabel("Quantity", 1, 1));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsWeightLabel", 1, 2));
                grid.Children.Add(CreateValueLabel("Weight", 1, 3));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsVolumeLabel", 1, 4));
                grid.Children.Add(CreateValueLabel("Volume", 1, 5));
                // Row 2 has only the EWC caption and entry, so columns 2 to 5 stay empty there.
                grid.Children.Add(CreateCaptionLabel("EditableGoodsEwcCodeLabel", 2, 0));

                var ewcCodeEntry = new Entry();
                // TwoWay writes the typed text back to EwcCode. The numeric keyboard only shapes
                // input on screen and does not restrict the bound value.
                ewcCodeEntry.SetBinding(Entry.TextProperty, new Binding("EwcCode", BindingMode.TwoWay));
                ewcCodeEntry.Keyboard = Keyboard.Numeric;
                ewcCodeEntry.Margin = new Thickness(5, 0, 5, 0);
                Grid.SetRow(ewcCodeEntry, 2);
                Grid.SetColumn(ewcCodeEntry, 1);
                grid.Children.Add(ewcCodeEntry);

                card.ContainerContent = grid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// The StyleId is set only when it is null, so a StyleId already on the element is
            /// kept.
            /// </summary>
            private static void RegisterName(NameScope nameScope, string name, Element element) {
                ((INameScope)nameScope).RegisterName(name, element);
                if (element.StyleId == null) {
                    element.StyleId = name;
                }
            }

            /// <summary>
            /// Makes a localized caption label. It is right-aligned so it sits against the value in
            /// the next column, and it is placed in the given grid cell.
            /// </summary>
            private Label CreateCaptionLabel(string textKey, int row, int column) {
                var label = new Label();
                label.SetBinding(Label.TextProperty, new Binding(".",
                    converter: (IValueConverter)FindResource("languageConverter"),
                    converterParameter: textKey));
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private Label CreateValueLabel(string path, int row, int column) {
                var label = new Label();
                // Each value goes through decimalPointConverter with parameter "3", for quantity,
                // weight and volume alike.
                label.SetBinding(Label.TextProperty, new Binding(path,
                    converter: (IValueConverter)FindResource("decimalPointConverter"),
                    converterParameter: "3"));
                label.Margin = new Thickness(5, 0, 5, 0);
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            /// <summary>
            /// Resolves a resource by key for the converters above. The first entry of parentValues
            /// whose dictionary holds the key wins, in enumeration order.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (object parent in parentValues) {
                        ResourceDictionary resources = null;
                        // An entry that is a VisualElement supplies its Resources. An entry that
                        // is an Application supplies its own. Any other entry, or one without
                        // resources, is skipped.
                        var element = parent as VisualElement;
                        if (element != null) {
                            resources = element.Resources;
                        }
                        var application = parent as Application;
                        if (application != null) {
                            resources = application.Resources;
                        }
                        if (resources != null && resources.TryGetValue(key, out object value)) {
                            return value;
                        }
                    }
                }
                // If no parent has the key, or parentValues is null, lookup falls back to the
                // current application's resources.
                if (Application.Current != null && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out object appValue)) {
                    return appValue;
                }
                // A missing key throws instead of returning null. Building a cell therefore fails
                // at once if a converter resource is absent.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
