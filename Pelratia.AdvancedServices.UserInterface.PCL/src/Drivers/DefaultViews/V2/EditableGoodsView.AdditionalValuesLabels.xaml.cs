/*
 * Builds in code the list cell for one goods item: a card around a three-row grid with a header
 * row, a quantity/weight/volume row and a row of three additional values. LoadDataTemplate puts
 * the views together and returns the finished ListViewTemplateCell, using the helper methods for
 * the repeated caption and value labels. Text keys are turned into captions by the
 * "languageConverter", and numbers are formatted by the "decimalPointConverter". All converters
 * are looked up by key through FindResource, which tries the Resources of the entries in
 * parentValues before the application's resources.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsCellTemplate
        {
            internal object LoadDataTemplate()
            {
                Image deleteImage = new Image
                {
                    StyleId = "imageCross",
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                // The binding source is the image itself, so the icon follows the image's own
                // BackgroundColor; "cross" is passed to the converter as its parameter.
                deleteImage.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: GetConverter("iconColorConverter"), converterParameter: "cross", source: deleteImage));
                // Only items whose IsNew is true show the delete icon, so only those can be
                // tapped.
                deleteImage.SetBinding(VisualElement.IsVisibleProperty, "IsNew");

                TapGestureRecognizer deleteTap = new TapGestureRecognizer
                {
                    Command = ManifestExtraGoodsPageHelper.DeleteGoods
                };
                // The path "." passes the whole bound goods item, not one of its properties, to
                // the DeleteGoods command.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                deleteImage.GestureRecognizers.Add(deleteTap);

                Label descriptionCaption = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center
                };
                descriptionCaption.SetBinding(Label.TextProperty, CreateLanguageBinding("EditableGoodsDescriptionLabel"));
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");

                Label description = new Label
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    VerticalTextAlignment = TextAlignment.Center
                };
                description.SetBinding(Label.TextProperty, "Description");
                description.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

                StackLayout header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };
                // The header fills row 0 across all six columns, so the delete icon and
                // description get the full card width.
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 0);
                Grid.SetColumnSpan(header, 6);
                header.Children.Add(deleteImage);
                header.Children.Add(descriptionCaption);
                header.Children.Add(description);

                // The 105 height matches the fixed rows plus padding: 45 + 25 + 25 + 5 top + 5
                // bottom = 105.
                Grid grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5),
                    HeightRequest = 105
                };
                Grid.SetRow(grid, 0);
                // The six star columns alternate weights 2 and 5, 21 in total. For a 210-unit-wide
                // grid, each caption column gets 20 units and each value column gets 50.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });

                grid.Children.Add(header);

                grid.Children.Add(CreateCaptionLabel(CreateLanguageBinding("EditableGoodsQuantityLabel"), 1, 0));
                grid.Children.Add(CreateValueLabel("Quantity", 1, 1));
                grid.Children.Add(CreateCaptionLabel(CreateLanguageBinding("EditableGoodsWeightLabel"), 1, 2));
                grid.Children.Add(CreateValueLabel("Weight", 1, 3));
                grid.Children.Add(CreateCaptionLabel(CreateLanguageBinding("EditableGoodsVolumeLabel"), 1, 4));
                grid.Children.Add(CreateValueLabel("Volume", 1, 5));

                // With an explicit source, this caption ignores the goods item and shows the cache
                // label object itself through the "." path. Each item's cell therefore shows the
                // same caption.
                Label additionalOneCaption = CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionOneLabel), 2, 0);
                // Captions one and three cut off long text at the end. Caption two keeps the
                // label's default line break mode.
                additionalOneCaption.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(additionalOneCaption);
                grid.Children.Add(CreateValueLabel("AdditionalOne", 2, 1));

                grid.Children.Add(CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionTwoLabel), 2, 2));
                grid.Children.Add(CreateValueLabel("AdditionalTwo", 2, 3));

                Label additionalThreeCaption = CreateCaptionLabel(new Binding(".", source: ClientDataCache.GoodsDescriptionThreeLabel), 2, 4);
                additionalThreeCaption.LineBreakMode = LineBreakMode.TailTruncation;
                grid.Children.Add(additionalThreeCaption);
                grid.Children.Add(CreateValueLabel("AdditionalThree", 2, 5));

                // The card is 10 units taller than the grid's requested 105.
                Card card = new Card
                {
                    HeightRequest = 115,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    ContainerContent = grid
                };

                ListViewTemplateCell cell = new ListViewTemplateCell
                {
                    View = card
                };
                return cell;
            }

            private Binding CreateLanguageBinding(string textKey)
            {
                // With no source, "." hands the cell's binding context to the language converter,
                // and textKey goes along as the converter parameter.
                return new Binding(".", converter: GetConverter("languageConverter"), converterParameter: textKey);
            }

            private Label CreateCaptionLabel(BindingBase textBinding, int row, int column)
            {
                Label label = new Label();
                label.SetBinding(Label.TextProperty, textBinding);
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private Label CreateValueLabel(string path, int row, int column)
            {
                Label label = new Label();
                // Every value goes through the same converter with the string parameter "3", so
                // all six numbers are formatted in the same way.
                label.SetBinding(Label.TextProperty, new Binding(path, converter: GetConverter("decimalPointConverter"), converterParameter: "3"));
                label.Margin = new Thickness(5, 0, 5, 0);
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private IValueConverter GetConverter(string key)
            {
                // The "as" cast yields null when the key is missing or the resource is not a
                // converter. The binding then runs without any conversion.
                return FindResource(key) as IValueConverter;
            }

            private object FindResource(string key)
            {
                // The first entry in parentValues whose Resources hold the key wins. Resources on
                // earlier entries therefore take precedence over later ones and over
                // application-wide resources.
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        // Entries that are not VisualElements, or that have no Resources, are
                        // skipped rather than failing the lookup.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                object applicationValue = null;
                // If there is no current application, or it has no resources, TryGetValue is never
                // called and applicationValue stays null. A failed lookup also leaves null, so a
                // missing key returns null and does not throw.
                Application.Current?.Resources?.TryGetValue(key, out applicationValue);
                return applicationValue;
            }
        }
    }
}
