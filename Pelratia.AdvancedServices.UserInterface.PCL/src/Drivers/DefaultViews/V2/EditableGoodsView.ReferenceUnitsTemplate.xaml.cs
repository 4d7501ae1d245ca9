/*
 * Builds, in code, the list-view cell for one editable goods item: a card holding a grid with a
 * title row, a row with a delete icon, description and reference, and a bottom row of quantity,
 * weight and volume captions with their values. GoodsItemTemplate keeps the owning view so that
 * FindConverter can look up converters in that view's resources first and in the application's
 * resources second. LoadDataTemplate creates a new set of controls on each call and returns them
 * wrapped in a ListViewTemplateCell. Bindings without an explicit source resolve against whatever
 * goods item becomes that cell's binding context.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        public EditableGoodsView()
        {
            InitializeComponent();
        }

        private sealed class GoodsItemTemplate
        {
            /// <summary>
            /// May be null; FindConverter checks it before reading the view's resources and falls
            /// back to application resources.
            /// </summary>
            private readonly EditableGoodsView owner;

            public GoodsItemTemplate(EditableGoodsView owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Each call builds a separate card, grid and label tree, so no control is shared
            /// between cells.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var card = new Card
                {
                    HeightRequest = 90d,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                var grid = new Grid
                {
                    RowSpacing = 0d,
                    ColumnSpacing = 0d,
                    Padding = new Thickness(5d),
                    HeightRequest = 80d
                };
                Grid.SetRow(grid, 0);
                // The columns alternate 2 and 5 stars, 16 stars in all, so each caption gets 2/16
                // of the width and each value gets 5/16. With 310 units left after the 5-unit
                // padding on both sides, a caption column is 38.75 wide and a value column is
                // 96.875 wide.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                // Row 0 holds the title, row 1 the delete, description and reference row, and row
                // 2 the caption and value pairs.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });

                var titleLabel = new Label
                {
                    Text = "Job goods",
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetRow(titleLabel, 0);
                Grid.SetColumn(titleLabel, 0);
                // Spans all six columns so the title is not squeezed into the narrow first caption
                // column.
                Grid.SetColumnSpan(titleLabel, 6);
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAlternativeStyle");
                grid.Children.Add(titleLabel);

                var jobLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                Grid.SetRow(jobLayout, 1);
                Grid.SetColumn(jobLayout, 0);
                Grid.SetColumnSpan(jobLayout, 6);

                var imageCross = new Image();
                // A StyleId is assigned only when none is set yet, so an existing value is kept.
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }
                // The binding source is the image itself, so the icon source is recomputed from
                // its own BackgroundColor, with "cross" passed to the converter. If the key is not
                // found, the converter is null and the color is passed on unconverted.
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: FindConverter("iconColorConverter"), converterParameter: "cross", source: imageCross));
                imageCross.HeightRequest = 25d;
                imageCross.WidthRequest = 25d;
                // The delete icon is visible only for items whose IsNew is true.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, "IsNew");
                imageCross.Margin = new Thickness(5d, 0d, 5d, 0d);
                imageCross.VerticalOptions = LayoutOptions.Center;
                imageCross.HorizontalOptions = LayoutOptions.Start;

                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // The "." path passes the whole bound goods item to DeleteGoods as the command
                // parameter.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                imageCross.GestureRecognizers.Add(deleteTap);
                jobLayout.Children.Add(imageCross);

                var descriptionLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
                // The converter receives the item itself. The converter parameter carries the key
                // of the text to show, not the binding path.
                descriptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: FindConverter("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                jobLayout.Children.Add(descriptionLabel);

                var referenceLabel = new Label
                {
                    Margin = new Thickness(10d, 0d, 10d, 0d),
                    VerticalTextAlignment = TextAlignment.Center
                };
                referenceLabel.SetBinding(Label.TextProperty, "Reference");
                referenceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                jobLayout.Children.Add(referenceLabel);

                grid.Children.Add(jobLayout);

                // Captions and values alternate across columns 0 to 5, so quantity sits in columns
                // 0 and 1, weight in 2 and 3, and volume in 4 and 5.
                AddCaption(grid, "EditableGoodsQuantityLabel", 0);
                AddValue(grid, "Units", 1);
                AddCaption(grid, "EditableGoodsWeightLabel", 2);
                AddValue(grid, "Weight", 3);
                AddCaption(grid, "EditableGoodsVolumeLabel", 4);
                AddValue(grid, "Volume", 5);

                card.ContainerContent = grid;

                // The card becomes the cell's view, so the card and its grid are what the list
                // shows for each item.
                var cell = new ListViewTemplateCell();
                cell.View = card;
                return cell;
            }

            /// <summary>
            /// The text is right-aligned so each caption sits against the value in the column to
            /// its right.
            /// </summary>
            private void AddCaption(Grid grid, string captionKey, int column)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, new Binding(".", converter: FindConverter("languageConverter"), converterParameter: captionKey));
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, 2);
                Grid.SetColumn(label, column);
                grid.Children.Add(label);
            }

            private void AddValue(Grid grid, string path, int column)
            {
                var label = new Label();
                // Each value goes through the same converter with the parameter "3", so Units,
                // Weight and Volume are all formatted the same way.
                label.SetBinding(Label.TextProperty, new Binding(path, converter: FindConverter("decimalPointConverter"), converterParameter: "3"));
                label.Margin = new Thickness(5d, 0d, 5d, 0d);
                label.HorizontalTextAlignment = TextAlignment.End;
                label.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(label, 2);
                Grid.SetColumn(label, column);
                grid.Children.Add(label);
            }

            /// <summary>
            /// A key found in the owner's resources wins even when it does not hold an
            /// IValueConverter, because `as` then returns null and the application resources are
            /// never searched. When no converter is found, the result is null and the binding uses
            /// no converter.
            /// </summary>
            private IValueConverter FindConverter(string key)
            {
                object value;
                if (owner != null && owner.Resources != null && owner.Resources.TryGetValue(key, out value))
                {
                    return value as IValueConverter;
                }

                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value as IValueConverter;
                }

                return null;
            }
        }
    }
}
