/*
 * Builds the per-item template for a Telerik list view of editable goods, where each generated
 * cell wraps a card that holds a three-row grid. The top row lets the user delete a new entry,
 * edit its description in place and open a description lookup. Both taps hand the bound item to
 * commands on ManifestExtraGoodsPageHelper. The second row shows quantity, weight and volume, and
 * the third shows three extra values whose captions come from ClientDataCache rather than from the
 * item. Converters are read from this view's Resources, so their keys must be present whenever a
 * cell is built.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        /// <summary>
        /// Returns a template rather than a cell, and each call of the factory below builds a fresh
        /// control tree. The cell's binding context, one goods item, drives every binding here that
        /// has no explicit source.
        /// </summary>
        private DataTemplate LoadDataTemplate()
        {
            return new DataTemplate(() =>
            {
                // The factory must return this Telerik template cell; the card becomes its View at
                // the end.
                var cell = new Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();

                // The card's height of 115 leaves 10 units around the grid's requested 105.
                var card = new Pelratia.Common.UI.Card()
                {
                    HeightRequest = 115,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                };

                // A height of 105 matches the content: rows of 45 + 25 + 25 = 95, plus 5 of
                // padding above and 5 below.
                var grid = new Grid
                {
                    Padding = new Thickness(5),
                    HeightRequest = 105,
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                };
                Grid.SetRow(grid, 0);
                // Six star columns in a 2:5 pattern give each caption column 2/21 and each value
                // column 5/21 of the width, so 420 units yield 40 per caption and 100 per value.
                // The converter returns object, and the as GridLength? cast falls back to Auto
                // only when no GridLength comes back.
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("2*") as GridLength? ?? GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("5*") as GridLength? ?? GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("2*") as GridLength? ?? GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("5*") as GridLength? ?? GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("2*") as GridLength? ?? GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLengthTypeConverter().ConvertFromInvariantString("5*") as GridLength? ?? GridLength.Auto });
                // Row 0 is the 45-unit header; rows 1 and 2 are 25 units each and hold the
                // caption/value pairs.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLengthTypeConverter().ConvertFromInvariantString("45") as GridLength? ?? GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLengthTypeConverter().ConvertFromInvariantString("25") as GridLength? ?? GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLengthTypeConverter().ConvertFromInvariantString("25") as GridLength? ?? GridLength.Auto });

                // A nested grid that spans all six outer columns of row 0, so its controls are
                // free of the 2:5 pattern used below.
                var header = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                };
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 0);
                Grid.SetColumnSpan(header, 6);
                // With Auto, Auto, 1* and Auto, the cross icon and caption take their natural
                // width, the description entry takes all remaining width, and the search icon
                // stays at the far right.
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") as GridLength? ?? GridLength.Auto });
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") as GridLength? ?? GridLength.Auto });
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLengthTypeConverter().ConvertFromInvariantString("1*") as GridLength? ?? GridLength.Auto });
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLengthTypeConverter().ConvertFromInvariantString("Auto") as GridLength? ?? GridLength.Auto });
                header.RowDefinitions.Add(new RowDefinition { Height = new GridLengthTypeConverter().ConvertFromInvariantString("1*") as GridLength? ?? GridLength.Auto });

                #region columns

                // The 25-by-25 request keeps the delete icon a fixed-size tap target in column 0.
                var imageCross = new Image
                {
                    StyleId = "imageCross",
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start,
                };
                // The binding source is the image itself, so iconColorConverter receives the
                // image's own BackgroundColor with the parameter cross, and its result becomes the
                // image source. The search icon uses the same pattern with search.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)Resources["iconColorConverter"], converterParameter: "cross", source: imageCross));
                // Shown only while the item's IsNew is true, so this icon offers deletion only for
                // new items.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                // Binding the command parameter to "." passes this cell's whole goods item to
                // DeleteGoods, which tells the command which entry to act on.
                var deleteGoodsTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                deleteGoodsTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteGoodsTap);
                Grid.SetColumn(imageCross, 0);
                header.Children.Add(imageCross);

                var textLabelGoodsDescriptionOne = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Binding to "." hands the whole item to languageConverter, and the text key in
                // the parameter selects the caption. Because the path is the context itself, the
                // caption is re-evaluated whenever the cell gets a new item.
                textLabelGoodsDescriptionOne.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Resources["languageConverter"], converterParameter: "EditableGoodsDescriptionLabel"));
                // SetDynamicResource finds the style by key through the resource hierarchy and
                // reapplies it if that resource is replaced later. The converter lookups, by
                // contrast, are read once when the cell is built.
                textLabelGoodsDescriptionOne.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetColumn(textLabelGoodsDescriptionOne, 1);
                header.Children.Add(textLabelGoodsDescriptionOne);

                var entryGoodsDescriptionOne = new Entry
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // TwoWay writes each edit straight back to the item's Description, so the item
                // changes as the user types and this view needs no separate save step.
                entryGoodsDescriptionOne.SetBinding(Entry.TextProperty, new Binding("Description", BindingMode.TwoWay));
                Grid.SetColumn(entryGoodsDescriptionOne, 2);
                header.Children.Add(entryGoodsDescriptionOne);

                var imageSearch = new Image
                {
                    StyleId = "imageSearch",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                };
                // The same self-sourced pattern as the cross icon, this time with the parameter
                // search.
                imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)Resources["iconColorConverter"], converterParameter: "search", source: imageSearch));
                // A tap passes the current item to GoodsDescriptionLookup, just as the delete tap
                // passes it to DeleteGoods.
                var goodsDescriptionLookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                goodsDescriptionLookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageSearch.GestureRecognizers.Add(goodsDescriptionLookupTap);
                Grid.SetColumn(imageSearch, 3);
                header.Children.Add(imageSearch);

                grid.Children.Add(header);

                // Row 1 alternates caption and value: quantity in columns 0 and 1, weight in 2 and
                // 3, volume in 4 and 5. Captions are right-aligned so each one sits against its
                // value.
                var textLabelGoodsQuantityOne = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                textLabelGoodsQuantityOne.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Resources["languageConverter"], converterParameter: "EditableGoodsQuantityLabel"));
                textLabelGoodsQuantityOne.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(textLabelGoodsQuantityOne, 1);
                Grid.SetColumn(textLabelGoodsQuantityOne, 0);
                grid.Children.Add(textLabelGoodsQuantityOne);

                var textGoodsQuantityOne = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                };
                // Quantity, like every numeric value in rows 1 and 2, goes through
                // decimalPointConverter with the parameter "3". These bindings use the Label
                // default of one-way, so the values are shown here but not edited.
                textGoodsQuantityOne.SetBinding(Label.TextProperty, new Binding("Quantity", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(textGoodsQuantityOne, 1);
                Grid.SetColumn(textGoodsQuantityOne, 1);
                grid.Children.Add(textGoodsQuantityOne);

                var textLabelGoodsWeightOne = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                textLabelGoodsWeightOne.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Resources["languageConverter"], converterParameter: "EditableGoodsWeightLabel"));
                textLabelGoodsWeightOne.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(textLabelGoodsWeightOne, 1);
                Grid.SetColumn(textLabelGoodsWeightOne, 2);
                grid.Children.Add(textLabelGoodsWeightOne);

                var textGoodsWeightOne = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Weight in column 3, to the right of its caption in column 2.
                textGoodsWeightOne.SetBinding(Label.TextProperty, new Binding("Weight", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(textGoodsWeightOne, 1);
                Grid.SetColumn(textGoodsWeightOne, 3);
                grid.Children.Add(textGoodsWeightOne);

                var textLabelGoodsVolumeOne = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                textLabelGoodsVolumeOne.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Resources["languageConverter"], converterParameter: "EditableGoodsVolumeLabel"));
                textLabelGoodsVolumeOne.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(textLabelGoodsVolumeOne, 1);
                Grid.SetColumn(textLabelGoodsVolumeOne, 4);
                grid.Children.Add(textLabelGoodsVolumeOne);

                var textGoodsVolumeOne = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // Volume in column 5, which completes row 1.
                textGoodsVolumeOne.SetBinding(Label.TextProperty, new Binding("Volume", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(textGoodsVolumeOne, 1);
                Grid.SetColumn(textGoodsVolumeOne, 5);
                grid.Children.Add(textGoodsVolumeOne);

                // Row 2 repeats the caption/value layout for three extra values. TailTruncation
                // cuts a caption that overflows its narrow 2* column instead of wrapping it into
                // the 25-unit row.
                var pelratiaLabelGoodsDescriptionTwo = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // With an explicit source and the path ".", the caption is the
                // ClientDataCache.GoodsDescriptionOneLabel value itself. It is the same for every
                // item and does not depend on the binding context.
                pelratiaLabelGoodsDescriptionTwo.SetBinding(Label.TextProperty, new Binding(".", source: Pelratia.AdvancedServices.Core.ClientDataCache.GoodsDescriptionOneLabel));
                pelratiaLabelGoodsDescriptionTwo.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(pelratiaLabelGoodsDescriptionTwo, 2);
                Grid.SetColumn(pelratiaLabelGoodsDescriptionTwo, 0);
                grid.Children.Add(pelratiaLabelGoodsDescriptionTwo);

                var pelratiaTextGoodsDescriptionTwo = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // AdditionalOne sits in column 1, paired with the GoodsDescriptionOneLabel caption
                // in column 0.
                pelratiaTextGoodsDescriptionTwo.SetBinding(Label.TextProperty, new Binding("AdditionalOne", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(pelratiaTextGoodsDescriptionTwo, 2);
                Grid.SetColumn(pelratiaTextGoodsDescriptionTwo, 1);
                grid.Children.Add(pelratiaTextGoodsDescriptionTwo);

                var pelratiaLabelGoodsDescriptionThree = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // The caption from ClientDataCache.GoodsDescriptionTwoLabel in column 2 heads
                // AdditionalTwo in column 3.
                pelratiaLabelGoodsDescriptionThree.SetBinding(Label.TextProperty, new Binding(".", source: Pelratia.AdvancedServices.Core.ClientDataCache.GoodsDescriptionTwoLabel));
                pelratiaLabelGoodsDescriptionThree.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(pelratiaLabelGoodsDescriptionThree, 2);
                Grid.SetColumn(pelratiaLabelGoodsDescriptionThree, 2);
                grid.Children.Add(pelratiaLabelGoodsDescriptionThree);

                var pelratiaTextGoodsDescriptionThree = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                pelratiaTextGoodsDescriptionThree.SetBinding(Label.TextProperty, new Binding("AdditionalTwo", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(pelratiaTextGoodsDescriptionThree, 2);
                Grid.SetColumn(pelratiaTextGoodsDescriptionThree, 3);
                grid.Children.Add(pelratiaTextGoodsDescriptionThree);

                var pelratiaLabelGoodsDescriptionFour = new Label
                {
                    LineBreakMode = LineBreakMode.TailTruncation,
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // The caption from ClientDataCache.GoodsDescriptionThreeLabel in column 4 heads
                // AdditionalThree in column 5.
                pelratiaLabelGoodsDescriptionFour.SetBinding(Label.TextProperty, new Binding(".", source: Pelratia.AdvancedServices.Core.ClientDataCache.GoodsDescriptionThreeLabel));
                pelratiaLabelGoodsDescriptionFour.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(pelratiaLabelGoodsDescriptionFour, 2);
                Grid.SetColumn(pelratiaLabelGoodsDescriptionFour, 4);
                grid.Children.Add(pelratiaLabelGoodsDescriptionFour);

                var pelratiaTextGoodsDescriptionFour = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                // The last value, in column 5 of row 2, fills the outer grid: row 0 is the
                // spanning header and rows 1 and 2 each hold three pairs.
                pelratiaTextGoodsDescriptionFour.SetBinding(Label.TextProperty, new Binding("AdditionalThree", converter: (IValueConverter)Resources["decimalPointConverter"], converterParameter: "3"));
                Grid.SetRow(pelratiaTextGoodsDescriptionFour, 2);
                Grid.SetColumn(pelratiaTextGoodsDescriptionFour, 5);
                grid.Children.Add(pelratiaTextGoodsDescriptionFour);
                #endregion columns
                // The grid becomes the card's content and the card becomes the cell's view, which
                // gives the list one card per item.
                card.ContainerContent = grid;
                cell.View = card;

                // The list sets this cell's binding context to its goods item, and every binding
                // above without an explicit source reads from that item.
                return cell;
            });
        }
    }
}
