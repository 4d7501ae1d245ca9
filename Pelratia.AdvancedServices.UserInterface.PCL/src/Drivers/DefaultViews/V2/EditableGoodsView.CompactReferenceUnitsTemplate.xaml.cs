/*
 * Builds, in code, the list view cell that shows one editable goods item, and resolves the
 * converters and styles it needs by key. LoadDataTemplate returns a card holding a two-row grid.
 * The top row holds a delete icon, a translated caption and the item's Reference. The bottom row
 * pairs translated captions with the item's Units, Weight and Volume. GetStaticResource supplies
 * the converters, searching this view's element tree first and then the application resources, so
 * lookups depend on where the view sits when the template is built.
 */
using System.Collections.Generic;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView
    {
        /// <summary>
        /// Returns a ListViewTemplateCell whose bindings have no explicit source, so they resolve
        /// against each row's item as the list sets it as binding context.
        /// </summary>
        object LoadDataTemplate()
        {
            // Both converters are looked up once per call and shared by every label in the cell. A
            // missing key throws before any view is built.
            var languageConverter = (IValueConverter)GetStaticResource("languageConverter");
            var decimalPointConverter = (IValueConverter)GetStaticResource("decimalPointConverter");

            // Binding to "." hands the whole item to the language converter, and textKey as its
            // parameter picks which translated caption is shown.
            Label CreateCaptionLabel(string textKey, int column)
            {
                var label = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: textKey));
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(label, 1);
                Grid.SetColumn(label, column);
                return label;
            }

            // Every numeric value passes through the same converter with the parameter "3", so
            // Units, Weight and Volume are formatted alike.
            Label CreateValueLabel(string path, int column)
            {
                var label = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.SetBinding(Label.TextProperty, new Binding(path, converter: decimalPointConverter, converterParameter: "3"));
                Grid.SetRow(label, 1);
                Grid.SetColumn(label, column);
                return label;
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
            // This binding's source is the image itself, so its picture is derived by the icon
            // converter from the image's own BackgroundColor rather than from the item.
            imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)GetStaticResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
            // The cross shows only while the item's IsNew is true.
            imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));

            var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
            // Binding to "." passes the row's item itself to DeleteGoods when the cross is tapped.
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            imageCross.GestureRecognizers.Add(deleteTap);

            var descriptionLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsDescriptionLabel"));
            descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");

            var referenceLabel = new Label
            {
                Margin = new Thickness(10, 0, 10, 0),
                VerticalTextAlignment = TextAlignment.Center
            };
            referenceLabel.SetBinding(Label.TextProperty, new Binding("Reference"));
            referenceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

            var headerStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(headerStack, 0);
            Grid.SetColumn(headerStack, 0);
            // Spanning all six columns lets the header use the full width above the three
            // caption/value pairs.
            Grid.SetColumnSpan(headerStack, 6);
            headerStack.Children.Add(imageCross);
            headerStack.Children.Add(descriptionLabel);
            headerStack.Children.Add(referenceLabel);

            var grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = new Thickness(5),
                HeightRequest = 80
            };
            Grid.SetRow(grid, 0);
            // Captions take 2 stars and values 5 stars, out of 21 in total. At a width of 210, for
            // example, each caption gets 20 and each value 50.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
            // The fixed rows of 45 and 25, plus 5 of padding top and bottom, add up to the grid's
            // HeightRequest of 80. The card asks for 90.
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });

            grid.Children.Add(headerStack);
            grid.Children.Add(CreateCaptionLabel("EditableGoodsQuantityLabel", 0));
            grid.Children.Add(CreateValueLabel("Units", 1));
            grid.Children.Add(CreateCaptionLabel("EditableGoodsWeightLabel", 2));
            grid.Children.Add(CreateValueLabel("Weight", 3));
            grid.Children.Add(CreateCaptionLabel("EditableGoodsVolumeLabel", 4));
            grid.Children.Add(CreateValueLabel("Volume", 5));

            var card = new Card
            {
                HeightRequest = 90,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                ContainerContent = grid
            };

            return new ListViewTemplateCell { View = card };
        }

        object GetStaticResource(string key)
        {
            // The loop walks from this view up through its parents, so a key defined nearer the
            // view shadows the same key defined further out. Only VisualElement resources are
            // checked.
            for (Element element = this; element != null; element = element.Parent)
            {
                if (element is VisualElement visual && visual.Resources != null && visual.Resources.TryGetValue(key, out object value))
                    return value;
            }
            // Application resources are tried only after the whole parent chain has missed.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                return applicationValue;
            // An unknown key always ends in an exception rather than a null result.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
