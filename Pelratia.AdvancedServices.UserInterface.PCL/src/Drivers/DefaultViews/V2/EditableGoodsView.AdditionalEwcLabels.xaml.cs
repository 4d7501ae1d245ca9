/*
 * Builds, in code, the list-view cell that shows one goods item as a card containing a six-column,
 * four-row grid. LoadDataTemplate creates the cell and its name scope, then builds a header row
 * with a delete icon, a caption and the description. It fills the three rows below with caption
 * and value label pairs made by three small factory methods. Value labels bind to properties of
 * the cell's binding context, the goods item. Converters and other static resources come from
 * FindResource, so they must be reachable through parentValues or the application before a cell is
 * built.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            internal object LoadDataTemplate()
            {
                var cell = new ListViewTemplateCell();
                // The cell gets its own name scope so that names registered in it, such as
                // imageCross, resolve within this cell only.
                var nameScope = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(cell, nameScope);

                var imageCross = new Xamarin.Forms.Image
                {
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("imageCross", imageCross);
                // StyleId is filled with the registered name only when nothing has set it yet.
                if (imageCross.StyleId == null)
                    imageCross.StyleId = "imageCross";
                // The binding source is the image itself, so the converter receives the image's
                // own BackgroundColor along with the "cross" parameter, rather than a value from
                // the goods item.
                imageCross.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
                // The delete icon shows only while the item's IsNew is true, so only new items can
                // be removed from here.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // The "." path passes the whole goods item as the parameter of the DeleteGoods
                // command.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);

                var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
                // Binding to "." hands the whole item to the language converter; the parameter
                // names the text to look up.
                descriptionCaption.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");

                var descriptionLabel = new Label { Margin = new Thickness(10, 0, 10, 0), VerticalTextAlignment = TextAlignment.Center };
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

                var header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { imageCross, descriptionCaption, descriptionLabel }
                };
                Grid.SetRow(header, 0);
                Grid.SetColumn(header, 0);
                // The header spans all six columns of the first row.
                Grid.SetColumnSpan(header, 6);

                // Columns alternate 2 and 5 star units, 21 in total. Each caption column gets 2/21
                // of the width and each value column 5/21; at 210 units that is 20 and 50. The
                // fixed rows add up to 45 + 25 + 25 + 25 = 120, and padding 5 on both sides gives
                // the 130 height request.
                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = 5,
                    HeightRequest = 130,
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                        new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) }
                    },
                    RowDefinitions = {
                        new RowDefinition { Height = new GridLength(45) },
                        new RowDefinition { Height = new GridLength(25) },
                        new RowDefinition { Height = new GridLength(25) },
                        new RowDefinition { Height = new GridLength(25) }
                    }
                };
                Grid.SetRow(grid, 0);

                grid.Children.Add(header);
                grid.Children.Add(CreateCaptionLabel("EditableGoodsQuantityLabel", 1, 0));
                grid.Children.Add(CreateNumberLabel("Quantity", 1, 1));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsWeightLabel", 1, 2));
                grid.Children.Add(CreateNumberLabel("Weight", 1, 3));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsVolumeLabel", 1, 4));
                grid.Children.Add(CreateNumberLabel("Volume", 1, 5));
                // The captions for the three additional values are fixed strings taken from
                // ClientDataCache when the cell is built, not language keys. The first and third
                // are truncated at the tail and the second is not.
                grid.Children.Add(CreateFixedTextLabel(ClientDataCache.GoodsDescriptionOneLabel, true, 2, 0));
                grid.Children.Add(CreateNumberLabel("AdditionalOne", 2, 1));
                grid.Children.Add(CreateFixedTextLabel(ClientDataCache.GoodsDescriptionTwoLabel, false, 2, 2));
                grid.Children.Add(CreateNumberLabel("AdditionalTwo", 2, 3));
                grid.Children.Add(CreateFixedTextLabel(ClientDataCache.GoodsDescriptionThreeLabel, true, 2, 4));
                grid.Children.Add(CreateNumberLabel("AdditionalThree", 2, 5));
                grid.Children.Add(CreateCaptionLabel("EditableGoodsEwcCodeLabel", 3, 0));

                // The EWC code is built here rather than through CreateNumberLabel, so its text is
                // bound as is, without the decimal-point converter.
                var ewcCodeLabel = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                ewcCodeLabel.SetBinding(Label.TextProperty, new Binding("EwcCode"));
                Grid.SetRow(ewcCodeLabel, 3);
                Grid.SetColumn(ewcCodeLabel, 1);
                grid.Children.Add(ewcCodeLabel);

                cell.View = new Pelratia.Common.UI.Card
                {
                    HeightRequest = 140,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    ContainerContent = grid
                };
                return cell;
            }

            /// <summary>
            /// Builds a right-aligned caption in the given grid cell. Its text comes from the
            /// language converter with languageKey as the parameter.
            /// </summary>
            private Label CreateCaptionLabel(string languageKey, int row, int column)
            {
                var label = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: languageKey));
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private Label CreateNumberLabel(string path, int row, int column)
            {
                var label = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Each number goes through decimalPointConverter with the string "3" as its
                // parameter. The path names a property of the goods item.
                label.SetBinding(Label.TextProperty, new Binding(path, converter: (IValueConverter)FindResource("decimalPointConverter"), converterParameter: "3"));
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            private Label CreateFixedTextLabel(string text, bool truncate, int row, int column)
            {
                var label = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // With a plain string as the source and "." as the path, the label shows that
                // string. A later change in ClientDataCache does not reach cells that have already
                // been built.
                label.SetBinding(Label.TextProperty, new Binding(".", source: text));
                label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                // Tail truncation keeps a long caption on one line inside its narrow 2-star
                // column.
                if (truncate)
                    label.LineBreakMode = LineBreakMode.TailTruncation;
                Grid.SetRow(label, row);
                Grid.SetColumn(label, column);
                return label;
            }

            /// <summary>
            /// Looks up a resource in each entry of parentValues in order, then in the
            /// application's resources. The first match wins, so a key defined closer to the view
            /// hides one of the same name further out.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    // Resources is read only after IsResourcesCreated confirms the provider
                    // already has a dictionary.
                    if (parent is Xamarin.Forms.Internals.IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out var value))
                        return value;
                    // Entries of parentValues may also be bare resource dictionaries, which are
                    // searched directly.
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                        return dictionaryValue;
                }

                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
                    return applicationValue;

                // A missing key stops template creation with KeyNotFoundException instead of
                // returning null, so any misspelled converter key fails when the first cell is
                // built.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
