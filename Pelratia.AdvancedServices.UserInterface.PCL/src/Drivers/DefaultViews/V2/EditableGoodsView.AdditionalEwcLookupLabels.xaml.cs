/*
 * Builds in code the row template for a Telerik list of editable goods, where each row is a Card
 * wrapping a four-row, six-column grid. Converters are resolved from this view's resources first
 * and then from the application's. They turn resource keys into caption text, format the numeric
 * values and pick the icon images. The delete and search icons send the row's item to static
 * commands on ManifestExtraGoodsPageHelper, and the EWC code entry writes user edits back to the
 * item.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Drivers;
using System.Windows.Input;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.AdvancedServices;
using Task = System.Threading.Tasks.Task;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        public EditableGoodsView()
        {
            // Loads the XAML-defined part of the view, so resources declared in that markup can be
            // found later by FindResourceValue.
            InitializeComponent();
        }

        /// <summary>
        /// Checks this view's Resources before the application's, so a key defined locally hides an
        /// application-wide one. Returns null when neither dictionary holds the key.
        /// </summary>
        private object FindResourceValue(string key)
        {
            object value;
            // Either dictionary may be null, for example when no Application is running, so each
            // lookup is guarded instead of throwing.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        private DataTemplate CreateEditableGoodsTemplate()
        {
            // The factory lambda runs each time the list creates a cell, so resources are resolved
            // and a new control tree is built for every realized row.
            return new DataTemplate(() =>
            {
                // A missing key, or a value that is not an IValueConverter, gives null through the
                // as cast, and the bindings below then run with no converter.
                var iconColorConverter = FindResourceValue("iconColorConverter") as IValueConverter;
                var languageConverter = FindResourceValue("languageConverter") as IValueConverter;
                var decimalPointConverter = FindResourceValue("decimalPointConverter") as IValueConverter;

                Label CreateCaption(string captionKey, int row, int column)
                {
                    var caption = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.End,
                        VerticalTextAlignment = TextAlignment.Center
                    };
                    // Path "." binds to the row item itself, and captionKey goes in as the
                    // converter parameter. The caption shows whatever languageConverter returns
                    // for that key, such as "EditableGoodsQuantityLabel", not a property of the
                    // item.
                    caption.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: captionKey));
                    // A dynamic resource stays linked to the key, so replacing
                    // "labelSmallAlternativeStyle" at runtime restyles captions that already
                    // exist.
                    caption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    Grid.SetRow(caption, row);
                    Grid.SetColumn(caption, column);
                    return caption;
                }

                Label CreateExtraCaption(string text, int row, int column)
                {
                    var caption = new Label
                    {
                        LineBreakMode = LineBreakMode.TailTruncation,
                        HorizontalTextAlignment = TextAlignment.End,
                        VerticalTextAlignment = TextAlignment.Center
                    };
                    // With source set to the string, the binding ignores the row's binding
                    // context. The caption shows the text value passed in when the template
                    // factory ran.
                    caption.SetBinding(Label.TextProperty, new Binding(".", source: text));
                    caption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                    Grid.SetRow(caption, row);
                    Grid.SetColumn(caption, column);
                    return caption;
                }

                Label CreateValue(string path, int row, int column, bool centreVertically)
                {
                    var value = new Label
                    {
                        Margin = new Thickness(5, 0, 5, 0),
                        HorizontalTextAlignment = TextAlignment.End
                    };
                    // Every value cell uses the same decimalPointConverter and the parameter
                    // string "3".
                    value.SetBinding(Label.TextProperty, new Binding(path, converter: decimalPointConverter, converterParameter: "3"));
                    // Only the Quantity cell is created with centreVertically false; every other
                    // value is centred vertically.
                    if (centreVertically)
                    {
                        value.VerticalTextAlignment = TextAlignment.Center;
                    }
                    Grid.SetRow(value, row);
                    Grid.SetColumn(value, column);
                    return value;
                }

                var imageCross = new Image
                {
                    StyleId = "imageCross",
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                // The binding source is the image itself, so the icon comes from the converter
                // applied to the image's own BackgroundColor with "cross", not from the item.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "cross", source: imageCross));
                // The delete icon is shown only while the item's IsNew is true.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // Binding the parameter to "." hands the command the row's own item, so the shared
                // static command knows which goods entry was tapped.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);

                var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
                descriptionCaption.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");

                var description = new Label
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center
                };
                description.SetBinding(Label.TextProperty, new Binding("Description"));
                description.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

                var imageSearch = new Image
                {
                    StyleId = "imageSearch",
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                // Same self-bound pattern as the cross icon, with "search" as the converter
                // parameter.
                imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "search", source: imageSearch));
                var lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                // The lookup command also receives the tapped row's item as its parameter.
                lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageSearch.GestureRecognizers.Add(lookupTap);

                var headerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(headerStack, 0);
                Grid.SetColumn(headerStack, 0);
                // The header spans all six columns of the first, 45-unit row.
                Grid.SetColumnSpan(headerStack, 6);
                headerStack.Children.Add(imageCross);
                headerStack.Children.Add(descriptionCaption);
                headerStack.Children.Add(description);
                headerStack.Children.Add(imageSearch);

                // Rows total 45 + 25 + 25 + 40 = 135, and padding of 5 on top and bottom brings
                // that to this 145. The card around it requests 155.
                var goodsGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5),
                    HeightRequest = 145
                };
                Grid.SetRow(goodsGrid, 0);
                // The 2:5 star widths repeat three times to form caption/value pairs. With 21
                // stars in total, each caption gets 2/21 of the width and each value 5/21.
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                goodsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                goodsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                goodsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                goodsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                goodsGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                goodsGrid.Children.Add(headerStack);

                // Row 1 holds quantity, weight and volume, with their captions in columns 0, 2 and
                // 4 and their values in 1, 3 and 5.
                goodsGrid.Children.Add(CreateCaption("EditableGoodsQuantityLabel", 1, 0));
                goodsGrid.Children.Add(CreateValue("Quantity", 1, 1, false));
                goodsGrid.Children.Add(CreateCaption("EditableGoodsWeightLabel", 1, 2));
                goodsGrid.Children.Add(CreateValue("Weight", 1, 3, true));
                goodsGrid.Children.Add(CreateCaption("EditableGoodsVolumeLabel", 1, 4));
                goodsGrid.Children.Add(CreateValue("Volume", 1, 5, true));

                // The ClientDataCache label texts are read when a cell is built. Changing them
                // later does not update existing rows, because each is bound as a fixed source.
                goodsGrid.Children.Add(CreateExtraCaption(ClientDataCache.GoodsDescriptionOneLabel, 2, 0));
                goodsGrid.Children.Add(CreateValue("AdditionalOne", 2, 1, true));
                goodsGrid.Children.Add(CreateExtraCaption(ClientDataCache.GoodsDescriptionTwoLabel, 2, 2));
                goodsGrid.Children.Add(CreateValue("AdditionalTwo", 2, 3, true));
                goodsGrid.Children.Add(CreateExtraCaption(ClientDataCache.GoodsDescriptionThreeLabel, 2, 4));
                goodsGrid.Children.Add(CreateValue("AdditionalThree", 2, 5, true));

                // Row 3 fills only columns 0 and 1; columns 2 to 5 stay empty.
                goodsGrid.Children.Add(CreateCaption("EditableGoodsEwcCodeLabel", 3, 0));

                var ewcCodeEntry = new Entry
                {
                    Keyboard = Keyboard.Numeric,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                // TwoWay mode writes typed text back to the item's EwcCode. Keyboard.Numeric only
                // selects the on-screen keyboard layout.
                ewcCodeEntry.SetBinding(Entry.TextProperty, new Binding("EwcCode", BindingMode.TwoWay));
                Grid.SetRow(ewcCodeEntry, 3);
                Grid.SetColumn(ewcCodeEntry, 1);
                goodsGrid.Children.Add(ewcCodeEntry);

                var card = new Card
                {
                    HeightRequest = 155,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    ContainerContent = goodsGrid
                };

                // The card becomes the View of a Telerik ListViewTemplateCell, which the
                // DataTemplate returns for each row.
                return new ListViewTemplateCell { View = card };
            });
        }
    }
}
