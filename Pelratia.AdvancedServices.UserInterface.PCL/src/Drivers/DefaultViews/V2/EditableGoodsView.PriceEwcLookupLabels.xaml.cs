/*
 * Builds, in code, the visual tree of one goods row for a Telerik list view and returns it as a
 * cell. The tree is a Card wrapping a four-column, four-row grid. Row 0 holds a delete icon, a
 * description caption and value, and a lookup icon. Rows 1 to 3 pair caption labels with values
 * bound to the row's item: quantity, price, total, VAT and EWC code. Converters are resolved once
 * through FindStaticResource, which searches parentValues and then the current application and
 * throws if a key is absent. Styles are attached as dynamic resources instead.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            /// <summary>
            /// Each call builds a complete new tree and a new name scope, so cells never share
            /// views. The return type is object, but the value is always the ListViewTemplateCell
            /// built here. Any converter key that FindStaticResource cannot find makes this method
            /// throw before a cell is returned.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ColumnDefinition columndefinition = new ColumnDefinition();
                ColumnDefinition columndefinition1 = new ColumnDefinition();
                ColumnDefinition columndefinition2 = new ColumnDefinition();
                ColumnDefinition columndefinition3 = new ColumnDefinition();
                RowDefinition rowdefinition = new RowDefinition();
                RowDefinition rowdefinition1 = new RowDefinition();
                RowDefinition rowdefinition2 = new RowDefinition();
                RowDefinition rowdefinition3 = new RowDefinition();
                // Both commands are static members read once per call, so every cell built by this
                // call uses the instances current at that moment.
                System.Windows.Input.ICommand member = ManifestExtraGoodsPageHelper.DeleteGoods;
                TapGestureRecognizer tapgesturerecognizer = new TapGestureRecognizer();
                Image imgCross = new Image();
                Label lblDescriptionType = new Label();
                Label lblDescription = new Label();
                System.Windows.Input.ICommand member1 = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup;
                TapGestureRecognizer tapgesturerecognizer1 = new TapGestureRecognizer();
                Image imgSearch = new Image();
                StackLayout stacklayout = new StackLayout();
                Label lblQuantityType = new Label();
                Label lblQuantity = new Label();
                Label lblPriceType = new Label();
                Label lblRate = new Label();
                Label lblTotalType = new Label();
                Label lblTotal = new Label();
                Label lblVatType = new Label();
                Label lblVatValue = new Label();
                Label lblEwcType = new Label();
                Label lblEwcValue = new Label();
                Grid gridGood = new Grid();
                Card card = new Card();
                // A new NameScope is attached to each cell so that the names "imageCross" and
                // "imageSearch" are registered per cell and do not collide across rows.
                var nativeviewcell = new ListViewTemplateCell();
                var nameScope1 = new NameScope();
                NameScope.SetNameScope(nativeviewcell, nameScope1);
                ((INameScope)nameScope1).RegisterName("imageCross", imgCross);
                // StyleId is filled with the registered name only when nothing set it earlier, so
                // an existing StyleId is kept.
                if (imgCross.StyleId == null)
                    imgCross.StyleId = "imageCross";
                ((INameScope)nameScope1).RegisterName("imageSearch", imgSearch);
                if (imgSearch.StyleId == null)
                    imgSearch.StyleId = "imageSearch";
                // The card is 10 units taller than the grid inside it, which gives the grid room
                // within the card.
                card.SetValue(VisualElement.HeightRequestProperty, 155);
                card.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
                card.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
                gridGood.SetValue(Grid.RowProperty, 0);
                gridGood.SetValue(Grid.RowSpacingProperty, 0.0);
                gridGood.SetValue(Grid.ColumnSpacingProperty, 0.0);
                // Worked height: the rows add up to 45 + 25 + 25 + 40 = 135, and the top and
                // bottom padding of 5 each bring this to the grid's HeightRequest of 145.
                gridGood.SetValue(Layout.PaddingProperty, new Thickness(5, 5, 5, 5));
                gridGood.SetValue(VisualElement.HeightRequestProperty, 145);
                // Columns alternate Auto and 1*. Captions in columns 0 and 2 size to their text,
                // and the value columns 1 and 3 split the remaining width equally.
                columndefinition.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                ((IList<ColumnDefinition>)gridGood.GetValue(Grid.ColumnDefinitionsProperty)).Add(columndefinition);
                columndefinition1.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("1*"));
                ((IList<ColumnDefinition>)gridGood.GetValue(Grid.ColumnDefinitionsProperty)).Add(columndefinition1);
                columndefinition2.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
                ((IList<ColumnDefinition>)gridGood.GetValue(Grid.ColumnDefinitionsProperty)).Add(columndefinition2);
                columndefinition3.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("1*"));
                ((IList<ColumnDefinition>)gridGood.GetValue(Grid.ColumnDefinitionsProperty)).Add(columndefinition3);
                // The fixed row heights are what the 145 height request above is built from, so
                // changing one means changing the grid and card heights too.
                rowdefinition.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("45"));
                ((IList<RowDefinition>)gridGood.GetValue(Grid.RowDefinitionsProperty)).Add(rowdefinition);
                rowdefinition1.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("25"));
                ((IList<RowDefinition>)gridGood.GetValue(Grid.RowDefinitionsProperty)).Add(rowdefinition1);
                rowdefinition2.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("25"));
                ((IList<RowDefinition>)gridGood.GetValue(Grid.RowDefinitionsProperty)).Add(rowdefinition2);
                rowdefinition3.SetValue(RowDefinition.HeightProperty, new GridLengthTypeConverter().ConvertFromInvariantString("40"));
                ((IList<RowDefinition>)gridGood.GetValue(Grid.RowDefinitionsProperty)).Add(rowdefinition3);
                stacklayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                stacklayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
                stacklayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                stacklayout.SetValue(Grid.RowProperty, 0);
                stacklayout.SetValue(Grid.ColumnProperty, 0);
                // The header stack spans all four columns of row 0, so its children are laid out
                // horizontally, independent of the grid columns below.
                stacklayout.SetValue(Grid.ColumnSpanProperty, 4);

                // The icon binds to its own BackgroundColor, not to the row item, because the
                // source is the image itself. The converter receives "cross" as its parameter to
                // pick the icon.
                imgCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "cross", source: imgCross));
                imgCross.SetValue(VisualElement.HeightRequestProperty, 25);
                imgCross.SetValue(VisualElement.WidthRequestProperty, 25);
                // The delete icon is shown only while the item's IsNew is true.
                imgCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                imgCross.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                imgCross.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                imgCross.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                tapgesturerecognizer.SetValue(TapGestureRecognizer.CommandProperty, member);
                // Binding "." passes the whole row item to DeleteGoods, so the command receives
                // the item to remove, not a single field.
                tapgesturerecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imgCross.GestureRecognizers.Add(tapgesturerecognizer);
                stacklayout.Children.Add(imgCross);

                // Caption labels bind to the whole item only so the converter runs. The text shown
                // depends on the key passed as the converter parameter, not on any item property.
                lblDescriptionType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
                lblDescriptionType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                // SetDynamicResource re-applies the style if the resource changes later, unlike
                // the converters, which are fixed once found.
                lblDescriptionType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                stacklayout.Children.Add(lblDescriptionType);

                // The description fills the space left between the two icons, which keep their own
                // size.
                lblDescription.SetBinding(Label.TextProperty, new Binding("Description"));
                lblDescription.SetValue(View.MarginProperty, new Thickness(10, 0, 10, 0));
                lblDescription.SetValue(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
                lblDescription.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                lblDescription.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblDescription.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                stacklayout.Children.Add(lblDescription);

                // Same self-binding as the delete icon, with "search" as the converter parameter.
                // Unlike the cross, this icon has no IsVisible binding, so it always shows.
                imgSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "search", source: imgSearch));
                imgSearch.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                imgSearch.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
                // The lookup command also receives the whole row item as its parameter.
                tapgesturerecognizer1.SetValue(TapGestureRecognizer.CommandProperty, member1);
                tapgesturerecognizer1.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imgSearch.GestureRecognizers.Add(tapgesturerecognizer1);
                stacklayout.Children.Add(imgSearch);
                // The stack is added to the grid only after all four of its children, so the
                // header is complete when it enters the grid.
                gridGood.Children.Add(stacklayout);

                // Quantity caption and value occupy row 1, columns 0 and 1.
                lblQuantityType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
                lblQuantityType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lblQuantityType.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblQuantityType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblQuantityType.SetValue(Grid.RowProperty, 1);
                lblQuantityType.SetValue(Grid.ColumnProperty, 0);
                gridGood.Children.Add(lblQuantityType);

                lblQuantity.SetBinding(Label.TextProperty, new Binding("Quantity"));
                lblQuantity.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                lblQuantity.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblQuantity.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblQuantity.SetValue(Grid.RowProperty, 1);
                lblQuantity.SetValue(Grid.ColumnProperty, 1);
                gridGood.Children.Add(lblQuantity);

                // Price caption and rate value occupy row 2, columns 0 and 1.
                lblPriceType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsPriceLabel"));
                lblPriceType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lblPriceType.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblPriceType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblPriceType.SetValue(View.MarginProperty, new Thickness(5, 0, 0, 0));
                lblPriceType.SetValue(Grid.RowProperty, 2);
                lblPriceType.SetValue(Grid.ColumnProperty, 0);
                gridGood.Children.Add(lblPriceType);

                // Rate is the only value passed through a converter; "3" is handed to
                // decimalPointConverter as its parameter.
                lblRate.SetBinding(Label.TextProperty, new Binding("Rate", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
                lblRate.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                lblRate.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblRate.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblRate.SetValue(Grid.RowProperty, 2);
                lblRate.SetValue(Grid.ColumnProperty, 1);
                gridGood.Children.Add(lblRate);

                // Total caption and value share row 1 with quantity, in columns 2 and 3. Both are
                // bold so they stand out from the other pairs.
                lblTotalType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsTotalLabel"));
                lblTotalType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lblTotalType.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
                lblTotalType.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblTotalType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblTotalType.SetValue(View.MarginProperty, new Thickness(5, 0, 0, 0));
                lblTotalType.SetValue(Grid.RowProperty, 1);
                lblTotalType.SetValue(Grid.ColumnProperty, 2);
                gridGood.Children.Add(lblTotalType);

                lblTotal.SetBinding(Label.TextProperty, new Binding("Total"));
                lblTotal.SetValue(Label.FontAttributesProperty, new FontAttributesConverter().ConvertFromInvariantString("Bold"));
                lblTotal.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                lblTotal.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblTotal.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblTotal.SetValue(Grid.RowProperty, 1);
                lblTotal.SetValue(Grid.ColumnProperty, 3);
                gridGood.Children.Add(lblTotal);

                // The VAT pair shares row 2 with price, in columns 2 and 3.
                lblVatType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsVatLabel"));
                lblVatType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lblVatType.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblVatType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblVatType.SetValue(Grid.RowProperty, 2);
                lblVatType.SetValue(Grid.ColumnProperty, 2);
                gridGood.Children.Add(lblVatType);

                // The nested path reads Description from the item's VatCode. If VatCode is null,
                // the binding cannot resolve and the label gets no text from it.
                lblVatValue.SetBinding(Label.TextProperty, new Binding("VatCode.Description"));
                lblVatValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                lblVatValue.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                lblVatValue.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblVatValue.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblVatValue.SetValue(Grid.RowProperty, 2);
                lblVatValue.SetValue(Grid.ColumnProperty, 3);
                gridGood.Children.Add(lblVatValue);

                // The EWC pair sits alone in row 3, columns 0 and 1. The taller 40-unit row leaves
                // its columns 2 and 3 empty.
                lblEwcType.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsEwcCodeLabel"));
                lblEwcType.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                lblEwcType.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblEwcType.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblEwcType.SetValue(Grid.RowProperty, 3);
                lblEwcType.SetValue(Grid.ColumnProperty, 0);
                gridGood.Children.Add(lblEwcType);

                lblEwcValue.SetBinding(Label.TextProperty, new Binding("EwcCode"));
                lblEwcValue.SetValue(View.MarginProperty, new Thickness(5, 0, 5, 0));
                lblEwcValue.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("End"));
                lblEwcValue.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
                lblEwcValue.SetValue(Grid.RowProperty, 3);
                lblEwcValue.SetValue(Grid.ColumnProperty, 1);
                gridGood.Children.Add(lblEwcValue);

                // The grid goes into the card's ContainerContent, and the card becomes the cell's
                // view, giving the nesting cell, then card, then grid.
                card.ContainerContent = gridGood;
                ((ViewCell)nativeviewcell).View = card;
                return nativeviewcell;
            }

            /// <summary>
            /// Resolves a resource key the way a XAML StaticResource would, returning the first
            /// match found. Lookup happens once at build time, so later changes to the dictionaries
            /// do not reach converters already attached.
            /// </summary>
            private object FindStaticResource(string key)
            {
                // parentValues is walked in its own order. An element earlier in the sequence that
                // defines the key hides the same key on later parents.
                foreach (object parent in parentValues)
                {
                    // Only VisualElement and Application parents are searched. Any other parent
                    // type is skipped, and a null Resources dictionary is skipped, not
                    // dereferenced.
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                    if (parent is Application application && application.Resources != null && application.Resources.TryGetValue(key, out object applicationValue))
                        return applicationValue;
                }
                // Application.Current is searched last, as a fallback after all parents. It is
                // checked for null in case no application has been set.
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object currentValue))
                    return currentValue;
                // A key found nowhere throws instead of returning null, so a misnamed converter
                // key fails while the cell is built, not later when it is bound.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
