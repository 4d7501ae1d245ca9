/*
 * Builds, in code, the list-view cell for one editable goods item: a card around a three-row grid
 * whose header holds a delete icon, a description caption and entry, and a lookup icon, followed
 * by two rows of caption and numeric-entry pairs. LoadDataTemplate names the two icons, resolves
 * three converters through FindStaticResource (cell parents first, then application resources),
 * and assembles the layout with CreateCaptionLabel and CreateNumericEntry for the repeated pairs.
 * Tapping an icon sends the cell's bound item to a command on ManifestExtraGoodsPageHelper.
 * Bindings without an explicit source resolve against the cell's binding context.
 */
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.AdvancedServices.Drivers;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsCellTemplate
        {
            internal object LoadDataTemplate()
            {
                var cell = new ListViewTemplateCell();
                // Each cell gets its own name scope, so the names "imageCross" and "imageSearch"
                // are registered once per cell rather than once for the whole list.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);

                var imageCross = new Image();
                var imageSearch = new Image();
                RegisterName(nameScope, "imageCross", imageCross);
                RegisterName(nameScope, "imageSearch", imageSearch);

                // FindStaticResource returns null for a missing key, so the cast yields a null
                // converter and bindings using it get no conversion.
                var iconColorConverter = (IValueConverter)FindStaticResource("iconColorConverter");
                var languageConverter = (IValueConverter)FindStaticResource("languageConverter");
                var decimalPointConverter = (IValueConverter)FindStaticResource("decimalPointConverter");

                // The card is 145 high, which leaves room around the grid's 135: rows of 45 + 40 +
                // 40 = 125, plus 5 of padding above and below.
                var card = new Card
                {
                    HeightRequest = 145d,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                var grid = new Grid
                {
                    RowSpacing = 0d,
                    ColumnSpacing = 0d,
                    Padding = new Thickness(5d),
                    HeightRequest = 135d
                };
                Grid.SetRow(grid, 0);
                // The six columns alternate 2* and 5*, giving each caption 2/21 and each entry
                // 5/21 of the width, so every caption sits just left of its entry.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                var headerGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(headerGrid, 0);
                Grid.SetColumn(headerGrid, 0);
                // The header occupies row 0 and spans all six columns of the outer grid.
                Grid.SetColumnSpan(headerGrid, 6);
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // Only this star column takes the width left after the auto columns have sized to
                // the icons and the caption, so the description entry stretches.
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                // The image binds to its own BackgroundColor, and the converter, given "cross",
                // turns that colour into the source, so the icon follows the colour.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "cross", source: imageCross));
                imageCross.HeightRequest = 25d;
                imageCross.WidthRequest = 25d;
                // The delete icon shows only while the item's IsNew is true.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, "IsNew");
                imageCross.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetColumn(imageCross, 0);
                imageCross.VerticalOptions = LayoutOptions.Center;
                imageCross.HorizontalOptions = LayoutOptions.Start;
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // The "." path passes the whole bound goods item as the command parameter.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                imageCross.GestureRecognizers.Add(deleteTap);
                headerGrid.Children.Add(imageCross);

                var descriptionLabel = new Label();
                // The text comes from languageConverter, with the parameter as its lookup key. The
                // "." path just hands it the bound item.
                descriptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsDescriptionLabel"));
                Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerGrid.Children.Add(descriptionLabel);

                var descriptionEntry = new Entry();
                // TwoWay writes typed text back to the item's Description.
                descriptionEntry.SetBinding(Entry.TextProperty, "Description", BindingMode.TwoWay);
                Grid.SetColumn(descriptionEntry, 2);
                descriptionEntry.VerticalOptions = LayoutOptions.FillAndExpand;
                descriptionEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
                headerGrid.Children.Add(descriptionEntry);

                imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "search", source: imageSearch));
                Grid.SetColumn(imageSearch, 3);
                imageSearch.VerticalOptions = LayoutOptions.Center;
                imageSearch.HorizontalOptions = LayoutOptions.End;
                var lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                imageSearch.GestureRecognizers.Add(lookupTap);
                headerGrid.Children.Add(imageSearch);

                grid.Children.Add(headerGrid);

                // Row 1 pairs Quantity, Weight and Volume, each a caption in an even column and
                // its entry in the next odd column.
                grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsQuantityLabel"), 1, 0, false));
                grid.Children.Add(CreateNumericEntry("Quantity", decimalPointConverter, 1, 1));
                grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsWeightLabel"), 1, 2, false));
                grid.Children.Add(CreateNumericEntry("Weight", decimalPointConverter, 1, 3));
                grid.Children.Add(CreateCaptionLabel(new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsVolumeLabel"), 1, 4, false));
                grid.Children.Add(CreateNumericEntry("Volume", decimalPointConverter, 1, 5));

                // Row 2 captions bind to ClientDataCache values instead of the item and are
                // truncated with a tail ellipsis, because their text is not a fixed translated key
                // and may be long.
                grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionOneLabel), 2, 0, true));
                grid.Children.Add(CreateNumericEntry("AdditionalOne", decimalPointConverter, 2, 1));
                grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionTwoLabel), 2, 2, true));
                grid.Children.Add(CreateNumericEntry("AdditionalTwo", decimalPointConverter, 2, 3));
                grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionThreeLabel), 2, 4, true));
                grid.Children.Add(CreateNumericEntry("AdditionalThree", decimalPointConverter, 2, 5));

                card.ContainerContent = grid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Registers the element in the cell's name scope and, as a fallback, uses the name as
            /// its StyleId.
            /// </summary>
            private static void RegisterName(NameScope nameScope, string name, Element element)
            {
                ((INameScope)nameScope).RegisterName(name, element);
                // An existing StyleId is kept, and only a null one is replaced.
                if (element.StyleId == null)
                {
                    element.StyleId = name;
                }
            }

            private object FindStaticResource(string key)
            {
                // Parents are searched in iteration order and the first one whose resources hold
                // the key wins. A null parentValues skips straight to application resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                    }
                }

                // Application-level resources are the fallback when no parent defines the key.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }

                // A missing key produces null rather than an exception.
                return null;
            }

            /// <summary>
            /// Builds a right-aligned, vertically centred caption at the given cell. With truncate
            /// false the label keeps its default line breaking.
            /// </summary>
            private static Label CreateCaptionLabel(BindingBase textBinding, int row, int column, bool truncate)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, textBinding);
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                if (truncate)
                {
                    label.LineBreakMode = LineBreakMode.TailTruncation;
                }
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private static NumericEntry CreateNumericEntry(string path, IValueConverter decimalPointConverter, int row, int column)
            {
                var entry = new NumericEntry();
                // The converter parameter "3" matches the MaxDecimals of 3 set below. TwoWay
                // pushes the parsed text back to the item property named by path.
                entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay, decimalPointConverter, "3"));
                entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                // Negative values are disallowed for every numeric field built here.
                entry.SetValue(NumericEntry.AllowNegativeProperty, false);
                entry.SetValue(NumericEntry.ApplyMaskProperty, true);
                // Requests the numeric on-screen keyboard. The mask and decimal limits set above
                // shape what the entry accepts.
                entry.Keyboard = Keyboard.Numeric;
                entry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(entry, row);
                Grid.SetColumn(entry, column);
                return entry;
            }
        }
    }
}
