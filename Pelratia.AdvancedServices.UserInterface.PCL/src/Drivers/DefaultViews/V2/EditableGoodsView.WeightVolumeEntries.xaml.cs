/*
 * Builds the list cell for one editable goods item in code. The cell is a card holding a two-row
 * grid: the top row has a delete icon, a caption and the item's Description, and the bottom row
 * pairs captions with numeric entries bound two-way to Quantity, Weight and Volume.
 * LoadDataTemplate creates every element, wires its bindings and styles, then nests the grid in
 * the card and the card in the cell, and returns the cell. Converters come from FindResource,
 * which searches the parentValues elements first and then the application's resources.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            internal object LoadDataTemplate()
            {
                var listViewTemplateCell = new Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();
                var card = new Pelratia.Common.UI.Card();
                var grid = new Grid();
                var stackLayoutFirstRow = new StackLayout();
                var imageCross = new Image();
                var tapGestureRecognizer = new TapGestureRecognizer();
                var label1 = new Label();
                var label2 = new Label();
                var label3 = new Label();
                var numericEntry1 = new Pelratia.Common.UI.NumericEntry();
                var label4 = new Label();
                var numericEntry2 = new Pelratia.Common.UI.NumericEntry();
                var label5 = new Label();
                var numericEntry3 = new Pelratia.Common.UI.NumericEntry();

                // Each call builds a new name scope and attaches it to its own cell, so every cell
                // keeps its own "imageCross" and repeated cells in the list do not clash over the
                // name.
                var nameScope = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(listViewTemplateCell, nameScope);
                ((INameScope)nameScope).RegisterName("imageCross", imageCross);
                // The StyleId is set only when it is empty, so any value it already has is kept.
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }

                // The card is 10 units taller than the grid, whose own 95 is the 45 and 40 rows
                // plus 5 of padding above and 5 below.
                card.HeightRequest = 105.0;
                card.HorizontalOptions = LayoutOptions.Fill;
                card.VerticalOptions = LayoutOptions.Fill;

                Grid.SetRow(grid, 0);
                grid.RowSpacing = 0.0;
                grid.ColumnSpacing = 0.0;
                grid.Padding = new Thickness(5.0);
                grid.HeightRequest = 95.0;
                // The six star columns run 2:5:2:5:2:5, a total of 21 parts. With 420 units of
                // width inside the padding, each caption column gets 40 and each entry column gets
                // 100.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                stackLayoutFirstRow.Orientation = StackOrientation.Horizontal;
                Grid.SetRow(stackLayoutFirstRow, 0);
                Grid.SetColumn(stackLayoutFirstRow, 0);
                // Spanning all six columns lets the top row use the full card width, whatever the
                // column ratios are.
                Grid.SetColumnSpan(stackLayoutFirstRow, 6);

                // The binding's source is the image itself, so the converter reads the image's own
                // BackgroundColor, not the goods item, and receives "cross" as its parameter.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
                imageCross.HeightRequest = 25.0;
                imageCross.WidthRequest = 25.0;
                // Visibility follows the item's IsNew, so the delete icon shows only for items
                // whose IsNew is true.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                imageCross.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
                imageCross.VerticalOptions = LayoutOptions.Center;
                imageCross.HorizontalOptions = LayoutOptions.Start;
                // Every cell uses the same DeleteGoods command taken from
                // ManifestExtraGoodsPageHelper.
                tapGestureRecognizer.Command = ManifestExtraGoodsPageHelper.DeleteGoods;
                // The path "." binds the parameter to the whole item in the binding context, so
                // the command receives the goods item the tapped cell shows.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(tapGestureRecognizer);
                stackLayoutFirstRow.Children.Add(imageCross);

                // The path "." makes the item itself the bound value, and the caption text comes
                // from languageConverter, which is given the key in converterParameter.
                label1.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
                label1.VerticalTextAlignment = TextAlignment.Center;
                label1.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                stackLayoutFirstRow.Children.Add(label1);

                label2.SetBinding(Label.TextProperty, new Binding("Description"));
                label2.Margin = new Thickness(10.0, 0.0, 10.0, 0.0);
                label2.VerticalTextAlignment = TextAlignment.Center;
                label2.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                stackLayoutFirstRow.Children.Add(label2);

                grid.Children.Add(stackLayoutFirstRow);

                // Each bottom-row caption sits in an even column (0, 2, 4) and is right-aligned
                // toward the entry beside it in the next odd column.
                label3.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
                label3.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label3.HorizontalTextAlignment = TextAlignment.End;
                label3.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label3, 1);
                Grid.SetColumn(label3, 0);
                grid.Children.Add(label3);

                // TwoWay carries edits back into the item's Quantity. decimalPointConverter gets
                // "3" as its parameter, the same count set as MaxDecimals just below.
                numericEntry1.SetBinding(Entry.TextProperty, new Binding("Quantity", BindingMode.TwoWay, (IValueConverter)FindResource("decimalPointConverter"), "3"));
                // The entry itself allows at most three decimals, no negative values and the mask,
                // and the next line asks for a numeric keyboard.
                numericEntry1.SetValue(Pelratia.Common.UI.NumericEntry.MaxDecimalsProperty, 3);
                numericEntry1.SetValue(Pelratia.Common.UI.NumericEntry.AllowNegativeProperty, false);
                numericEntry1.SetValue(Pelratia.Common.UI.NumericEntry.ApplyMaskProperty, true);
                numericEntry1.Keyboard = Keyboard.Numeric;
                numericEntry1.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
                Grid.SetRow(numericEntry1, 1);
                Grid.SetColumn(numericEntry1, 1);
                grid.Children.Add(numericEntry1);

                label4.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsWeightLabel"));
                label4.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label4.HorizontalTextAlignment = TextAlignment.End;
                label4.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label4, 1);
                Grid.SetColumn(label4, 2);
                grid.Children.Add(label4);

                // Weight follows the same pattern as Quantity, with the same converter, parameter
                // and entry limits, in column 3.
                numericEntry2.SetBinding(Entry.TextProperty, new Binding("Weight", BindingMode.TwoWay, (IValueConverter)FindResource("decimalPointConverter"), "3"));
                numericEntry2.SetValue(Pelratia.Common.UI.NumericEntry.MaxDecimalsProperty, 3);
                numericEntry2.SetValue(Pelratia.Common.UI.NumericEntry.AllowNegativeProperty, false);
                numericEntry2.SetValue(Pelratia.Common.UI.NumericEntry.ApplyMaskProperty, true);
                numericEntry2.Keyboard = Keyboard.Numeric;
                numericEntry2.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
                Grid.SetRow(numericEntry2, 1);
                Grid.SetColumn(numericEntry2, 3);
                grid.Children.Add(numericEntry2);

                label5.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsVolumeLabel"));
                label5.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label5.HorizontalTextAlignment = TextAlignment.End;
                label5.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label5, 1);
                Grid.SetColumn(label5, 4);
                grid.Children.Add(label5);

                // Volume repeats the pattern in column 5, the last of the six columns.
                numericEntry3.SetBinding(Entry.TextProperty, new Binding("Volume", BindingMode.TwoWay, (IValueConverter)FindResource("decimalPointConverter"), "3"));
                numericEntry3.SetValue(Pelratia.Common.UI.NumericEntry.MaxDecimalsProperty, 3);
                numericEntry3.SetValue(Pelratia.Common.UI.NumericEntry.AllowNegativeProperty, false);
                numericEntry3.SetValue(Pelratia.Common.UI.NumericEntry.ApplyMaskProperty, true);
                numericEntry3.Keyboard = Keyboard.Numeric;
                numericEntry3.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
                Grid.SetRow(numericEntry3, 1);
                Grid.SetColumn(numericEntry3, 5);
                grid.Children.Add(numericEntry3);

                // The nesting runs from the inside out: the grid becomes the card's content, and
                // the card becomes the cell's view.
                card.ContainerContent = grid;
                listViewTemplateCell.View = card;
                return listViewTemplateCell;
            }

            /// <summary>
            /// Looks up a resource by key and returns the first match, or null when no match is
            /// found.
            /// </summary>
            private object FindResource(string key)
            {
                // When parentValues is null, the search goes straight to the application's
                // resources.
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // The elements are checked in the order parentValues gives them, and the
                        // first VisualElement whose Resources contain the key wins. Entries that
                        // are not VisualElements, or have no Resources, are skipped.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                // The application's resources are used only as a fallback, and only when an
                // application and its resources exist.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }

                // Callers cast this result to IValueConverter, and a cast of null gives a null
                // converter rather than an exception.
                return null;
            }
        }
    }
}
