/*
 * Builds in code the list-view template for one editable goods item: a card holding a three-row
 * grid. The top row is a nested grid with a delete icon, a description caption, a description
 * entry and a search icon. The two lower rows pair captions with the item's quantity, rate, total
 * and VAT description. Values bind by path to the cell's binding context, which is the goods item,
 * and both icons send that item to static commands on ManifestExtraGoodsPageHelper. Converters are
 * read from Application.Current.Resources with the indexer, so those keys must exist before this
 * runs or the lookup throws KeyNotFoundException.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        /// <summary>
        /// Each call builds a fresh cell with its own visual tree and name scope, so rows share no
        /// controls; the only shared objects are the converter instances taken from application
        /// resources.
        /// </summary>
        internal object LoadDataTemplate()
        {
                ListViewTemplateCell templateCell = new ListViewTemplateCell();

                // A name scope per cell lets every row register the same names, "imageCross" and
                // "imageSearch"; registering a name twice in one scope throws ArgumentException.
                NameScope nameScope = new NameScope();
                NameScope.SetNameScope(templateCell, nameScope);

                // The card is 10 units taller than the grid it holds, which leaves room around the
                // grid's fixed 105 height.
                Card card = new Card()
                {
                    HeightRequest = 115d,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                // The 105 height matches the rows plus padding: 45 + 25 + 25 = 95, plus 5 top and
                // 5 bottom padding gives 105.
                Grid grid = new Grid()
                {
                    RowSpacing = 0d,
                    ColumnSpacing = 0d,
                    Padding = new Thickness(5d),
                    HeightRequest = 105d
                };
                Grid.SetRow(grid, 0);

                // Columns alternate caption and value: Auto, star, Auto, star. The two 1* columns
                // split the width left after the Auto captions equally, so quantity and price
                // values take one half and total and VAT values the other.
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

                // Fixed row heights keep every card the same size; text taller than 25 in rows 1
                // and 2 is not given more room.
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("45") });
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("25") });
                grid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("25") });


                // Second Grid
                Grid newGrid = new Grid()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // The nested grid fills row 0 and spans all four outer columns, so the top row's
                // layout does not depend on the caption and value column widths below it.
                Grid.SetRow(newGrid, 0);
                Grid.SetColumn(newGrid, 0);
                Grid.SetColumnSpan(newGrid, 4);

                // Inner columns are delete icon, caption, entry and search icon; only the entry's
                // 1* column stretches, so it takes all width left after the other three.
                newGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                newGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                newGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });
                newGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });

                newGrid.RowDefinitions.Add(new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("1*") });

                // Delete Image
                Image deleteImage = new Image();
                ((INameScope)nameScope).RegisterName("imageCross", deleteImage);
                deleteImage.StyleId = "imageCross";
                // The binding source is the image itself, not the item, so the icon follows the
                // image's own BackgroundColor; the converter gets that color and the "cross"
                // parameter and returns the source to show.
                deleteImage.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)Application.Current.Resources["iconColorConverter"], converterParameter: "cross", source: deleteImage));
                deleteImage.HeightRequest = 25d;
                deleteImage.WidthRequest = 25d;
                // This binding has no explicit source, so it reads IsNew from the goods item; the
                // delete icon shows only while the item's IsNew is true.
                deleteImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew", BindingMode.Default, null, null));

                deleteImage.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetColumn(deleteImage, 0);
                deleteImage.VerticalOptions = LayoutOptions.Center;
                deleteImage.HorizontalOptions = LayoutOptions.Start;

                // gesture to delete image
                TapGestureRecognizer deleteTapGestureRecognizer = new TapGestureRecognizer();

                // The command is a shared static instance, so the tapped row is known only through
                // the command parameter set next.
                deleteTapGestureRecognizer.Command = ManifestExtraGoodsPageHelper.DeleteGoods;
                // A Binding with no path binds to the whole binding context, so DeleteGoods
                // receives the goods item of the tapped row.
                deleteTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding());
                deleteImage.GestureRecognizers.Add(deleteTapGestureRecognizer);
                //---------------------------------------------------------------------------

                newGrid.Children.Add(deleteImage);

                // Description Label
                Label descriptionLabel = new Label();
                // Path "." hands the whole item to languageConverter, with the caption key as
                // parameter; the text shown is whatever the converter returns for that key.
                descriptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Application.Current.Resources["languageConverter"], converterParameter: "EditableGoodsDescriptionLabel"));
                Grid.SetColumn(descriptionLabel, 1);
                // ConvertFromInvariantString returns object; if it gives no TextAlignment, the
                // pattern falls back to default(TextAlignment), which is Start.
                descriptionLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_3_01 ? t_3_01 : default(TextAlignment);

                // A dynamic resource keeps following the style if the resource is replaced later;
                // a missing key leaves the label with no style instead of throwing.
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                newGrid.Children.Add(descriptionLabel);

                // Description Entry
                Entry descriptionEntry = new Entry();
                // TwoWay writes each edit back to the item's Description, so a later description
                // lookup or save sees the typed text.
                descriptionEntry.SetBinding(Entry.TextProperty, new Binding("Description", BindingMode.TwoWay));
                Grid.SetColumn(descriptionEntry, 2);
                descriptionEntry.VerticalOptions = LayoutOptions.FillAndExpand;
                descriptionEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
                newGrid.Children.Add(descriptionEntry);

                // Search Icon
                Image quantityIcon = new Image();
                ((INameScope)nameScope).RegisterName("imageSearch", quantityIcon);
                quantityIcon.StyleId = "imageSearch";
                // Same self-bound color scheme as the delete icon, with the "search" parameter
                // choosing the other icon.
                quantityIcon.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)Application.Current.Resources["iconColorConverter"], converterParameter: "search", source: quantityIcon));
                Grid.SetColumn(quantityIcon, 3);
                quantityIcon.VerticalOptions = LayoutOptions.Center;
                quantityIcon.HorizontalOptions = LayoutOptions.End;

                // gesture to search image
                TapGestureRecognizer quantityTapGestureRecognizer = new TapGestureRecognizer();

                // A tap sends the row's goods item, through the empty binding below, to
                // GoodsDescriptionLookup.
                quantityTapGestureRecognizer.Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup;
                quantityTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding());
                quantityIcon.GestureRecognizers.Add(quantityTapGestureRecognizer);
                //---------------------------------------------------------------------------

                newGrid.Children.Add(quantityIcon);
                // The nested grid fills outer row 0; the controls from here on go straight into
                // the outer grid's rows 1 and 2.
                grid.Children.Add(newGrid);
                // Quantity Label
                Label quantityLabel = new Label();
                // Quantity caption sits at row 1, column 0, so its width and the price caption's
                // width together set the first Auto column.
                quantityLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Application.Current.Resources["languageConverter"], converterParameter: "EditableGoodsQuantityLabel"));
                quantityLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                quantityLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_11_01 ? t_11_01 : default(TextAlignment);
                quantityLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_11_02 ? t_11_02 : default(TextAlignment);
                Grid.SetRow(quantityLabel, 1);
                Grid.SetColumn(quantityLabel, 0);
                grid.Children.Add(quantityLabel);

                // Quantity Value
                IValueConverter converter1 = (IValueConverter)Application.Current.Resources["decimalPointConverter"];

                Label valueLabel = new Label();
                // Quantity is formatted by decimalPointConverter with parameter "3"; rate uses the
                // same parameter and total uses "2", and the converter decides what each produces.
                valueLabel.SetBinding(Label.TextProperty, new Binding(
                                                          "Quantity",
                                                          converter: converter1,
                                                          converterParameter: "3"));
                // End alignment inside the star column lines the number up against the total
                // caption in column 2.
                valueLabel.Margin = new Thickness(5d, 0d, 5d, 0d);
                valueLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_4_01 ? t_4_01 : default(TextAlignment);
                valueLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_4_02 ? t_4_02 : default(TextAlignment);
                Grid.SetRow(valueLabel, 1);
                Grid.SetColumn(valueLabel, 1);
                grid.Children.Add(valueLabel);

                // Price Label
                Label priceLabel = new Label();
                // Price caption takes row 2, column 0, under the quantity caption.
                priceLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Application.Current.Resources["languageConverter"], converterParameter: "EditableGoodsPriceLabel"));
                priceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                priceLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_5_01 ? t_5_01 : default(TextAlignment);
                priceLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_5_02 ? t_5_02 : default(TextAlignment);
                // The left margin counts toward column 0's Auto width, which is the wider of the
                // quantity and price captions.
                priceLabel.Margin = new Thickness(5d, 0d, 0d, 0d);
                Grid.SetRow(priceLabel, 2);
                Grid.SetColumn(priceLabel, 0);
                grid.Children.Add(priceLabel);

                // Price Value
                IValueConverter converter2 = (IValueConverter)Application.Current.Resources["decimalPointConverter"];

                Label priceValueLabel = new Label();
                // Rate appears as the price value, in row 2, column 1 under quantity.
                priceValueLabel.SetBinding(Label.TextProperty, new Binding(
                                                               "Rate",
                                                               converter: converter2,
                                                               converterParameter: "3"));
                priceValueLabel.Margin = new Thickness(5d, 0d, 5d, 0d);
                priceValueLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_6_01 ? t_6_01 : default(TextAlignment);
                priceValueLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_6_02 ? t_6_02 : default(TextAlignment);

                Grid.SetRow(priceValueLabel, 2);
                Grid.SetColumn(priceValueLabel, 1);
                grid.Children.Add(priceValueLabel);

                // Total Label
                Label totalLabel = new Label();
                // Total caption takes row 1, column 2, across from quantity; both bold settings
                // below mark the total pair.
                totalLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Application.Current.Resources["languageConverter"], converterParameter: "EditableGoodsTotalLabel"));
                totalLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                // If the converter returns no FontAttributes, the pattern falls back to
                // default(FontAttributes), which is None.
                totalLabel.FontAttributes = new FontAttributesConverter().ConvertFromInvariantString("Bold") is FontAttributes f_7_01 ? f_7_01 : default(FontAttributes);
                totalLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_7_01 ? t_7_01 : default(TextAlignment);
                totalLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_7_02 ? t_7_02 : default(TextAlignment);
                totalLabel.Margin = new Thickness(5d, 0d, 0d, 0d);
                Grid.SetRow(totalLabel, 1);
                Grid.SetColumn(totalLabel, 2);
                grid.Children.Add(totalLabel);

                // Total Value
                IValueConverter converter3 = (IValueConverter)Application.Current.Resources["decimalPointConverter"];
                Label totalValueLabel = new Label();
                // Total is bound read-only like quantity and rate, so the label refreshes only if
                // the item raises a change for Total.
                totalValueLabel.SetBinding(Label.TextProperty, new Binding(
                                                               "Total",
                                                               converter: converter3,
                                                               converterParameter: "2"));
                totalValueLabel.FontAttributes = new FontAttributesConverter().ConvertFromInvariantString("Bold") is FontAttributes f_8_01 ? f_8_01 : default(FontAttributes);
                totalValueLabel.Margin = new Thickness(5d, 0d, 5d, 0d);
                totalValueLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_8_01 ? t_8_01 : default(TextAlignment);
                totalValueLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_8_02 ? t_8_02 : default(TextAlignment);


                // Total value takes row 1, column 3, so quantity and total share one line.
                Grid.SetRow(totalValueLabel, 1);
                Grid.SetColumn(totalValueLabel, 3);
                grid.Children.Add(totalValueLabel);

                // VAT Label
                Label vatLabel = new Label();
                // VAT caption takes row 2, column 2, beside the price value.
                vatLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)Application.Current.Resources["languageConverter"], converterParameter: "EditableGoodsVatLabel"));
                vatLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                vatLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_9_01 ? t_9_01 : default(TextAlignment);
                vatLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_9_02 ? t_9_02 : default(TextAlignment);
                Grid.SetRow(vatLabel, 2);
                Grid.SetColumn(vatLabel, 2);
                grid.Children.Add(vatLabel);

                // VAT Description
                Label descriptionsLabel = new Label();
                // The path goes through the item's VatCode; if VatCode is null the binding finds
                // no value and the label shows no text.
                descriptionsLabel.SetBinding(Label.TextProperty, new Binding("VatCode.Description"));
                // This value uses labelMediumMainStyle, unlike the small alternative style of the
                // captions around it.
                descriptionsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                descriptionsLabel.Margin = new Thickness(5d, 0d, 5d, 0d);
                descriptionsLabel.HorizontalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("End") is TextAlignment t_10_01 ? t_10_01 : default(TextAlignment);
                descriptionsLabel.VerticalTextAlignment = new TextAlignmentConverter().ConvertFromInvariantString("Center") is TextAlignment t_10_02 ? t_10_02 : default(TextAlignment);
                Grid.SetRow(descriptionsLabel, 2);
                Grid.SetColumn(descriptionsLabel, 3);
                grid.Children.Add(descriptionsLabel);


                // The card's ContainerContent wraps the grid, and the card becomes the cell's
                // view; the cell, not the card, is returned to the list.
                card.ContainerContent = grid;
                templateCell.View = card;
                return templateCell;
        }
    }
}
