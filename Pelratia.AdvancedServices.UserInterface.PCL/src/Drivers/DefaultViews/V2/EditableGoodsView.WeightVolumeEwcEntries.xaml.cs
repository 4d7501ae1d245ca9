/*
 * Builds, in code, the list-item template used to edit goods lines. Each item becomes a card
 * holding a grid: a header row with a delete icon, a caption and the description, then rows of
 * captioned entries bound two-way to quantity, weight, volume and EWC code. Caption text and
 * number formatting come from converters. FindResource looks these converters up in the view's own
 * resources first and then in the application's.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Services;
using Pelratia.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;

using Xamarin.Essentials;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : IInitialize
    {
        
        public EditableGoodsView()
        {
            // Loads the XAML-defined content and resources. FindResource checks these first when
            // the item template later asks for converters.
            InitializeComponent();
            SetupTelerikLocalization();
        }

        /// <summary>
        /// The factory lambda runs once per realized cell, so each item gets its own grid, bindings
        /// and tap recognizer. Bindings given no explicit source resolve against that item's
        /// BindingContext.
        /// </summary>
        private DataTemplate CreateEditableGoodsItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5),
                    HeightRequest = 130
                };
                Grid.SetRow(grid, 0);
                // The six columns alternate a 1-star caption width with a 2-star value width. With
                // 900 units of width, the 9 stars give each caption 100 and each entry 200.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                // The fixed row heights are 45 for the header and 40 for each input row.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                var header = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 0);
                // The header spans all six columns of row 0 and lays out its children
                // horizontally.
                Grid.SetColumnSpan(header, 6);

                var imageCross = new Image
                {
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                // The source binds to the image's own BackgroundColor, not to the item.
                // iconColorConverter, with parameter "cross", turns that color into the image to
                // show.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor",
                    converter: (IValueConverter)FindResource("iconColorConverter"),
                    converterParameter: "cross",
                    source: imageCross));
                // The delete icon shows only for items whose IsNew is true, so only those can be
                // removed by tap.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, "IsNew");
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // The "." path passes the whole item as the parameter of the DeleteGoods command.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                imageCross.GestureRecognizers.Add(deleteTap);
                header.Children.Add(imageCross);

                var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
                // The converter gets the item itself, but the text it returns is selected by the
                // key passed as converterParameter.
                descriptionCaption.SetBinding(Label.TextProperty, new Binding(".",
                    converter: (IValueConverter)FindResource("languageConverter"),
                    converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                header.Children.Add(descriptionCaption);

                var description = new Label
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    VerticalTextAlignment = TextAlignment.Center
                };
                description.SetBinding(Label.TextProperty, "Description");
                description.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                header.Children.Add(description);

                grid.Children.Add(header);

                // Row 1 pairs a caption and an entry in columns 0-1, 2-3 and 4-5. Row 2 holds only
                // the EWC code pair in columns 0-1.
                grid.Children.Add(CreateCaptionLabel("EditableGoodsQuantityLabel", 1, 0));
                grid.Children.Add(CreateDecimalEntry("Quantity", 1, 1));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsWeightLabel", 1, 2));
                grid.Children.Add(CreateDecimalEntry("Weight", 1, 3));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsVolumeLabel", 1, 4));
                grid.Children.Add(CreateDecimalEntry("Volume", 1, 5));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsEwcCodeLabel", 2, 0));

                // EWC code uses a plain Entry with no decimal converter or mask, so its text binds
                // directly to EwcCode.
                var ewcCode = new Entry
                {
                    Keyboard = Keyboard.Numeric,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                ewcCode.SetBinding(Entry.TextProperty, "EwcCode", BindingMode.TwoWay);
                Grid.SetRow(ewcCode, 2);
                Grid.SetColumn(ewcCode, 1);
                grid.Children.Add(ewcCode);

                var card = new Card
                {
                    HeightRequest = 140,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    ContainerContent = grid
                };

                // Wraps the card in the cell type that the Telerik list view expects from a
                // template.
                return new ListViewTemplateCell { View = card };
            });
        }

        /// <summary>
        /// Captions are right-aligned so they sit against the entry in the next column. Text is
        /// resolved per item through languageConverter using captionKey.
        /// </summary>
        private Label CreateCaptionLabel(string captionKey, int row, int column)
        {
            var label = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center
            };
            label.SetBinding(Label.TextProperty, new Binding(".",
                converter: (IValueConverter)FindResource("languageConverter"),
                converterParameter: captionKey));
            label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
            Grid.SetRow(label, row);
            Grid.SetColumn(label, column);
            return label;
        }

        /// <summary>
        /// The converter parameter "3" and MaxDecimals 3 both use three decimal places, so the
        /// displayed format and the input limit agree. Negative input is disallowed and the mask is
        /// applied.
        /// </summary>
        private NumericEntry CreateDecimalEntry(string path, int row, int column)
        {
            var entry = new NumericEntry
            {
                Keyboard = Keyboard.Numeric,
                Margin = new Thickness(5, 0, 5, 0)
            };
            entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay,
                converter: (IValueConverter)FindResource("decimalPointConverter"),
                converterParameter: "3"));
            entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
            entry.SetValue(NumericEntry.AllowNegativeProperty, false);
            entry.SetValue(NumericEntry.ApplyMaskProperty, true);
            Grid.SetRow(entry, row);
            Grid.SetColumn(entry, column);
            return entry;
        }

        /// <summary>
        /// A key found in the view's Resources wins over one in the application resources. If the
        /// key is in neither, the application dictionary's indexer throws. A found value that is
        /// not an IValueConverter makes the caller's cast throw.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
