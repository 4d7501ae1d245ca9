/*
 * Builds, in code, the list row for one editable goods item: a card holding a two-row grid. The
 * first row has a delete icon, a caption, a description entry and a lookup icon. The second row
 * pairs captions with numeric entries for quantity, weight and volume. LoadDataTemplate creates
 * the controls, lays them out, binds them to the row's item and returns a Telerik list view cell.
 * It resolves converters through FindStaticResource, which walks the parentValues collection and
 * then the application resources. Both icons pass the row item itself to shared commands on
 * ManifestExtraGoodsPageHelper.
 */
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;


namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            /// <summary>
            /// Each call builds a fresh, independent control tree, so every realized row gets its
            /// own controls bound to its own item. Converters are fetched once here, and a missing
            /// key throws KeyNotFoundException, which aborts building the cell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ListViewTemplateCell cell = new ListViewTemplateCell();
                Pelratia.Common.UI.Card card = new Pelratia.Common.UI.Card();
                Grid contentGrid = new Grid();
                Grid headerGrid = new Grid();
                Image imageCross = new Image();
                imageCross.StyleId = "imageCross";
                Label descriptionLabel = new Label();
                Entry descriptionEntry = new Entry();
                Image imageSearch = new Image();
                imageSearch.StyleId = "imageSearch";
                Label quantityLabel = new Label();
                Pelratia.Common.UI.NumericEntry quantityEntry = new Pelratia.Common.UI.NumericEntry();
                Label weightLabel = new Label();
                Pelratia.Common.UI.NumericEntry weightEntry = new Pelratia.Common.UI.NumericEntry();
                Label volumeLabel = new Label();
                Pelratia.Common.UI.NumericEntry volumeEntry = new Pelratia.Common.UI.NumericEntry();

                // The content grid's rows take 45 + 40 = 85 units, and its 5-unit padding adds 10
                // more, giving the 95 requested below. That fits inside this 105-unit card
                // request.
                card.HeightRequest = 105d;
                card.HorizontalOptions = LayoutOptions.Fill;
                card.VerticalOptions = LayoutOptions.Fill;

                Grid.SetRow(contentGrid, 0);
                contentGrid.RowSpacing = 0d;
                contentGrid.ColumnSpacing = 0d;
                contentGrid.Padding = new Thickness(5d);
                contentGrid.HeightRequest = 95d;
                // Six star columns in a 2:5 caption/entry pattern sum to 21 parts, with zero
                // spacing. At an inner width of 420, each caption column gets 40 and each entry
                // column gets 100.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("5*") });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("5*") });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("5*") });
                // Row 0 holds the header grid and row 1 the three caption/entry pairs.
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("45") });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40") });

                headerGrid.VerticalOptions = LayoutOptions.FillAndExpand;
                headerGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
                Grid.SetRow(headerGrid, 0);
                Grid.SetColumn(headerGrid, 0);
                // Spanning all six columns gives the header its own four-column layout,
                // independent of the 2:5 split below.
                Grid.SetColumnSpan(headerGrid, 6);
                // The three Auto columns size to the cross icon, the caption and the search icon.
                // The 1* column gives the description entry all remaining width.
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                headerGrid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

                // Source is the image itself, so this binding reads the image's own
                // BackgroundColor rather than the row item. The icon is whatever
                // iconColorConverter returns for that color with the "cross" parameter.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor") { Source = imageCross, Converter = (IValueConverter)FindStaticResource("iconColorConverter"), ConverterParameter = "cross" });
                imageCross.HeightRequest = 25d;
                imageCross.WidthRequest = 25d;
                // Visibility follows the item's IsNew value, so only items flagged as new show the
                // delete icon.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                imageCross.Margin = new Thickness(5, 0, 5, 0);
                Grid.SetColumn(imageCross, 0);
                imageCross.VerticalOptions = LayoutOptions.Center;
                imageCross.HorizontalOptions = LayoutOptions.Start;
                TapGestureRecognizer deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // Binding "." passes the whole row item as the command parameter, which is how the
                // shared DeleteGoods command knows which item was tapped.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);
                headerGrid.Children.Add(imageCross);

                // The bound value is the row item and the parameter names the caption. The
                // displayed text is whatever languageConverter returns for that pair.
                descriptionLabel.SetBinding(Label.TextProperty, new Binding(".") { Converter = (IValueConverter)FindStaticResource("languageConverter"), ConverterParameter = "EditableGoodsDescriptionLabel" });
                Grid.SetColumn(descriptionLabel, 1);
                descriptionLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                // A dynamic resource keeps the style in step with later changes to
                // "labelSmallAlternativeStyle", unlike the converters, which are resolved only
                // once.
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerGrid.Children.Add(descriptionLabel);

                // TwoWay writes typed text back to the item's Description.
                descriptionEntry.SetBinding(Entry.TextProperty, new Binding("Description") { Mode = BindingMode.TwoWay });
                Grid.SetColumn(descriptionEntry, 2);
                descriptionEntry.VerticalOptions = LayoutOptions.FillAndExpand;
                descriptionEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
                headerGrid.Children.Add(descriptionEntry);

                // Same self-bound color-to-icon pattern as the cross, here with the "search"
                // parameter.
                imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor") { Source = imageSearch, Converter = (IValueConverter)FindStaticResource("iconColorConverter"), ConverterParameter = "search" });
                Grid.SetColumn(imageSearch, 3);
                imageSearch.VerticalOptions = LayoutOptions.Center;
                imageSearch.HorizontalOptions = LayoutOptions.End;
                // The row item is again passed as the parameter, so the lookup command receives
                // the goods item whose description it should fill.
                TapGestureRecognizer lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageSearch.GestureRecognizers.Add(lookupTap);
                headerGrid.Children.Add(imageSearch);

                contentGrid.Children.Add(headerGrid);

                // This caption sits in column 0 of row 1, left of the quantity entry in column 1.
                quantityLabel.SetBinding(Label.TextProperty, new Binding(".") { Converter = (IValueConverter)FindStaticResource("languageConverter"), ConverterParameter = "EditableGoodsQuantityLabel" });
                quantityLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                quantityLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End");
                quantityLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                Grid.SetRow(quantityLabel, 1);
                Grid.SetColumn(quantityLabel, 0);
                contentGrid.Children.Add(quantityLabel);

                // Quantity is edited TwoWay through decimalPointConverter. The parameter "3"
                // matches MaxDecimals below, so keep the two in step when changing precision.
                quantityEntry.SetBinding(Entry.TextProperty, new Binding("Quantity") { Mode = BindingMode.TwoWay, Converter = (IValueConverter)FindStaticResource("decimalPointConverter"), ConverterParameter = "3" });
                quantityEntry.MaxDecimals = 3;
                quantityEntry.AllowNegative = false;
                quantityEntry.ApplyMask = true;
                // A numeric keyboard limits soft-keyboard input to numbers.
                quantityEntry.Keyboard = (Keyboard)new KeyboardTypeConverter().ConvertFromInvariantString("Numeric");
                quantityEntry.Margin = new Thickness(5, 0, 5, 0);
                Grid.SetRow(quantityEntry, 1);
                Grid.SetColumn(quantityEntry, 1);
                contentGrid.Children.Add(quantityEntry);

                // The weight pair uses columns 2 and 3 with the same caption styling as quantity.
                weightLabel.SetBinding(Label.TextProperty, new Binding(".") { Converter = (IValueConverter)FindStaticResource("languageConverter"), ConverterParameter = "EditableGoodsWeightLabel" });
                weightLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                weightLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End");
                weightLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                Grid.SetRow(weightLabel, 1);
                Grid.SetColumn(weightLabel, 2);
                contentGrid.Children.Add(weightLabel);

                // Weight uses the same converter, three-decimal limit and non-negative setting as
                // quantity.
                weightEntry.SetBinding(Entry.TextProperty, new Binding("Weight") { Mode = BindingMode.TwoWay, Converter = (IValueConverter)FindStaticResource("decimalPointConverter"), ConverterParameter = "3" });
                weightEntry.MaxDecimals = 3;
                weightEntry.AllowNegative = false;
                weightEntry.ApplyMask = true;
                weightEntry.Keyboard = (Keyboard)new KeyboardTypeConverter().ConvertFromInvariantString("Numeric");
                weightEntry.Margin = new Thickness(5, 0, 5, 0);
                Grid.SetRow(weightEntry, 1);
                Grid.SetColumn(weightEntry, 3);
                contentGrid.Children.Add(weightEntry);

                // The volume pair fills the last two columns, 4 and 5.
                volumeLabel.SetBinding(Label.TextProperty, new Binding(".") { Converter = (IValueConverter)FindStaticResource("languageConverter"), ConverterParameter = "EditableGoodsVolumeLabel" });
                volumeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                volumeLabel.HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End");
                volumeLabel.VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center");
                Grid.SetRow(volumeLabel, 1);
                Grid.SetColumn(volumeLabel, 4);
                contentGrid.Children.Add(volumeLabel);

                // Volume repeats the quantity and weight settings, so all three numbers share one
                // precision.
                volumeEntry.SetBinding(Entry.TextProperty, new Binding("Volume") { Mode = BindingMode.TwoWay, Converter = (IValueConverter)FindStaticResource("decimalPointConverter"), ConverterParameter = "3" });
                volumeEntry.MaxDecimals = 3;
                volumeEntry.AllowNegative = false;
                volumeEntry.ApplyMask = true;
                volumeEntry.Keyboard = (Keyboard)new KeyboardTypeConverter().ConvertFromInvariantString("Numeric");
                volumeEntry.Margin = new Thickness(5, 0, 5, 0);
                Grid.SetRow(volumeEntry, 1);
                Grid.SetColumn(volumeEntry, 5);
                contentGrid.Children.Add(volumeEntry);

                // The grid becomes the card's content and the card becomes the cell's view.
                // Returning the cell as object matches the template loader's signature.
                card.ContainerContent = contentGrid;
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// Resolves a resource key by checking each entry of parentValues in order. An entry
            /// counts whether it is itself a ResourceDictionary or a VisualElement with Resources.
            /// The first match wins, so earlier entries shadow later ones and the application
            /// resources. Every call repeats the full walk.
            /// </summary>
            private object FindStaticResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    // For each entry the dictionary check runs before the element check. The first
                    // check returning a value ends the search immediately.
                    ResourceDictionary dictionary = parent as ResourceDictionary;
                    if (dictionary != null && dictionary.TryGetValue(key, out object dictionaryValue))
                        return dictionaryValue;

                    VisualElement element = parent as VisualElement;
                    // Null Resources is skipped rather than dereferenced, so elements without
                    // their own dictionary are simply passed over.
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                }

                // Application resources are the last fallback. The null checks avoid dereferencing
                // when no current application or application dictionary exists.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;

                // The message includes the key so a misspelled or unregistered converter name is
                // identifiable.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
