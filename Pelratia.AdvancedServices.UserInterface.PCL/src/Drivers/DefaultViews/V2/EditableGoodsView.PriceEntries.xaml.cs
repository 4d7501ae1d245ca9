/*
 * Builds the list cell for one goods entry in code, as a card that holds a three-row grid with
 * four columns. The header row has a delete icon, which shows only for new entries, and the
 * description. The rows below pair captions with numeric entries for quantity and rate, a
 * read-only total, and a tappable VAT code. Every binding is relative to the cell's item, so one
 * template serves every row. Captions and number formatting come from converters that
 * FindConverter looks up by key, first in the view's resources and then in the application's.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Drivers;


using Pelratia.Common;
using Pelratia.Common.UI;

using Telerik.XamarinForms.DataControls.ListView;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        #region Localization

        /// <summary>
        /// Pairs each caption key used by CreateGoodsCell with its default English text. Being an
        /// expression-bodied property, it returns a new array on every access.
        /// </summary>
        public static KeyValuePair<string, string>[] LocalizationKeys => new[]
        {
            new KeyValuePair<string, string>("EditableGoodsDescriptionLabel", "Description"),
            new KeyValuePair<string, string>("EditableGoodsQuantityLabel", "Quantity"),
            new KeyValuePair<string, string>("EditableGoodsPriceLabel", "Price"),
            new KeyValuePair<string, string>("EditableGoodsTotalLabel", "Total"),
            new KeyValuePair<string, string>("EditableGoodsVatLabel", "VAT"),

        };

        #endregion

        #region Goods template

        /// <summary>
        /// Columns alternate Auto and Star, so captions take their natural width and the value
        /// controls share the remaining space equally. Rows of 45, 40 and 40 plus 5 padding above
        /// and below add up to 135, which matches HeightRequest.
        /// </summary>
        private ListViewTemplateCell CreateGoodsCell()
        {
            var cell = new ListViewTemplateCell();

            var grid = new Grid
            {
                RowSpacing = 0d,
                ColumnSpacing = 0d,
                Padding = new Thickness(5d),
                HeightRequest = 135d,
            };
            Grid.SetRow(grid, 0);
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45d) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40d) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40d) });

            // Header: delete icon, description caption and description
            var header = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(header, 0);
            Grid.SetColumn(header, 0);
            Grid.SetColumnSpan(header, 4);

            var imageCross = new Image { StyleId = "imageCross" };
            // The binding source is the image itself, not the item, so the icon picked by the
            // converter for "cross" follows the image's own BackgroundColor.
            imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: FindConverter("iconColorConverter"), converterParameter: "cross", source: imageCross));
            imageCross.HeightRequest = 25d;
            imageCross.WidthRequest = 25d;
            // Only items whose IsNew is true show the cross, so only those rows offer deletion
            // here.
            imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
            imageCross.Margin = new Thickness(5d, 0d, 5d, 0d);
            imageCross.VerticalOptions = LayoutOptions.Center;
            imageCross.HorizontalOptions = LayoutOptions.Start;
            var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
            // The "." path passes the whole item as the parameter, which tells the shared static
            // command which entry to delete.
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            imageCross.GestureRecognizers.Add(deleteTap);
            header.Children.Add(imageCross);

            var descriptionCaption = CreateCaptionLabel("EditableGoodsDescriptionLabel");
            header.Children.Add(descriptionCaption);

            var description = new Label
            {
                Margin = new Thickness(10d, 0d, 10d, 0d),
                VerticalTextAlignment = TextAlignment.Center,
            };
            description.SetBinding(Label.TextProperty, new Binding("Description"));
            description.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            header.Children.Add(description);

            grid.Children.Add(header);

            // Quantity
            var quantityCaption = CreateCaptionLabel("EditableGoodsQuantityLabel");
            quantityCaption.HorizontalTextAlignment = TextAlignment.End;
            Grid.SetRow(quantityCaption, 1);
            Grid.SetColumn(quantityCaption, 0);
            grid.Children.Add(quantityCaption);

            // For Entry.Text, the Default mode is TwoWay in Xamarin.Forms, so quantity writes back
            // to the item just as the explicitly TwoWay rate entry does.
            var quantity = CreateNumericEntry("Quantity", BindingMode.Default);
            Grid.SetRow(quantity, 1);
            Grid.SetColumn(quantity, 1);
            grid.Children.Add(quantity);

            // Price
            var priceCaption = CreateCaptionLabel("EditableGoodsPriceLabel");
            priceCaption.HorizontalTextAlignment = TextAlignment.End;
            priceCaption.Margin = new Thickness(5d, 0d, 0d, 0d);
            Grid.SetRow(priceCaption, 2);
            Grid.SetColumn(priceCaption, 0);
            grid.Children.Add(priceCaption);

            var rate = CreateNumericEntry("Rate", BindingMode.TwoWay);
            Grid.SetRow(rate, 2);
            Grid.SetColumn(rate, 1);
            grid.Children.Add(rate);

            // Total
            var totalCaption = CreateCaptionLabel("EditableGoodsTotalLabel");
            totalCaption.FontAttributes = FontAttributes.Bold;
            totalCaption.HorizontalTextAlignment = TextAlignment.End;
            totalCaption.Margin = new Thickness(5d, 0d, 0d, 0d);
            Grid.SetRow(totalCaption, 1);
            Grid.SetColumn(totalCaption, 2);
            grid.Children.Add(totalCaption);

            // Disabled so the user cannot type into it. Its converter parameter is "2", which
            // shows two decimals, while the inputs use three.
            var total = new Entry
            {
                FontAttributes = FontAttributes.Bold,
                IsEnabled = false,
                Margin = new Thickness(5d, 0d, 5d, 0d),
            };
            total.SetBinding(Entry.TextProperty, new Binding("Total", converter: FindConverter("decimalPointConverter"), converterParameter: "2"));
            Grid.SetRow(total, 1);
            Grid.SetColumn(total, 3);
            grid.Children.Add(total);

            // VAT
            var vatCaption = CreateCaptionLabel("EditableGoodsVatLabel");
            vatCaption.HorizontalTextAlignment = TextAlignment.End;
            Grid.SetRow(vatCaption, 2);
            Grid.SetColumn(vatCaption, 2);
            grid.Children.Add(vatCaption);

            var vatCode = new Label
            {
                Margin = new Thickness(5d, 0d, 5d, 0d),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
            };
            // With a nested path, a null VatCode leaves the label empty instead of throwing.
            vatCode.SetBinding(Label.TextProperty, new Binding("VatCode.Description", BindingMode.TwoWay));
            vatCode.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            Grid.SetRow(vatCode, 2);
            Grid.SetColumn(vatCode, 3);
            // Tapping the VAT text passes the item to the shared SelectVatCode command, the only
            // way to change the code from this cell.
            var vatTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.SelectVatCode };
            vatTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            vatCode.GestureRecognizers.Add(vatTap);
            grid.Children.Add(vatCode);

            // The card is 10 units taller than the 135-unit grid inside it.
            var card = new Card
            {
                HeightRequest = 145d,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
            };
            card.ContainerContent = grid;

            cell.View = card;
            return cell;
        }

        /// <summary>
        /// The label binds to its whole binding context, but the text comes from languageConverter
        /// with the key as its parameter. For example, "EditableGoodsPriceLabel" is resolved
        /// through the converter rather than read from the item. The binding is evaluated again
        /// whenever the cell's context changes.
        /// </summary>
        private Label CreateCaptionLabel(string localizationKey)
        {
            var label = new Label { VerticalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextProperty, new Binding(".", converter: FindConverter("languageConverter"), converterParameter: localizationKey));
            label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            return label;
        }

        /// <summary>
        /// MaxDecimals of 3 matches the converter parameter "3", so what the user can type and what
        /// is shown agree. Negative input is refused and a mask is applied. The path and mode are
        /// the only things that differ between the quantity and rate entries.
        /// </summary>
        private NumericEntry CreateNumericEntry(string path, BindingMode mode)
        {
            var entry = new NumericEntry();
            entry.SetBinding(Entry.TextProperty, new Binding(path, mode, FindConverter("decimalPointConverter"), "3"));
            entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
            entry.SetValue(NumericEntry.AllowNegativeProperty, false);
            entry.SetValue(NumericEntry.ApplyMaskProperty, true);
            entry.Keyboard = Keyboard.Numeric;
            entry.Margin = new Thickness(5d, 0d, 5d, 0d);
            return entry;
        }

        /// <summary>
        /// Looks in the view's own resources before the application's, so a converter defined
        /// locally takes precedence. For example, a "decimalPointConverter" defined only at
        /// application level fails the first lookup and is found by the second. The result is null
        /// when the key is missing or the value is not an IValueConverter, and the binding then
        /// gets a null converter.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as IValueConverter;

            var appResources = Application.Current?.Resources;
            if (appResources != null && appResources.TryGetValue(key, out value))
                return value as IValueConverter;

            return null;
        }

        #endregion
    }
}
