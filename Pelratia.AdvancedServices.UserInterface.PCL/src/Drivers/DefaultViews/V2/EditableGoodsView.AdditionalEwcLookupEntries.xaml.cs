/*
 * Builds, in code, the cell template for one editable goods row in a Telerik ListView: a card
 * holding a grid with a header row and three rows of labelled entry fields. LoadDataTemplate first
 * resolves three value converters through FindResource. FindResource searches parentValues in
 * order, then the application's resources, and throws if a key is missing. The controls hold no
 * data of their own. Bindings to the row item (IsNew, Description, Quantity, Weight, Volume,
 * AdditionalOne to AdditionalThree, EwcCode) supply and store their values once the list sets each
 * cell's binding context. Tapping the header icons hands the whole row item to the delete and
 * lookup commands held on ManifestExtraGoodsPageHelper.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsDataTemplate
        {
            /// <summary>
            /// Each call creates a fresh ListViewTemplateCell and every control inside it, so cells
            /// share only the three converters and the two commands. The return type is object, but
            /// the value returned is always the template cell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // All three converters are fetched before any control exists. A missing key makes
                // FindResource throw KeyNotFoundException, and a resource of another type makes
                // the cast throw InvalidCastException, so the template fails before anything is
                // built.
                var iconColorConverter = (IValueConverter)FindResource("iconColorConverter");
                var languageConverter = (IValueConverter)FindResource("languageConverter");
                var decimalPointConverter = (IValueConverter)FindResource("decimalPointConverter");

                // The two images are created up front so they can be registered in the name scope
                // below before any layout code configures them.
                var imageCross = new Image();
                var imageSearch = new Image();
                var headerLayout = new StackLayout();
                var grid = new Grid();
                var card = new Card();
                var templateCell = new Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();

                // The two icons are registered by name in a scope attached to this cell, so name
                // lookups made within the cell resolve to this cell's own images rather than
                // another row's.
                var nameScope = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(templateCell, nameScope);
                ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("imageCross", imageCross);
                // StyleId is filled in only while still unset, giving the image its registered
                // name as identifier without overwriting a value set elsewhere.
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }
                ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("imageSearch", imageSearch);
                if (imageSearch.StyleId == null)
                {
                    imageSearch.StyleId = "imageSearch";
                }

                // The card asks for 185 units of height, 10 more than the 175 requested by the
                // grid it wraps.
                card.HeightRequest = 185d;
                card.HorizontalOptions = LayoutOptions.Fill;
                card.VerticalOptions = LayoutOptions.Fill;

                Grid.SetRow(grid, 0);
                grid.RowSpacing = 0d;
                grid.ColumnSpacing = 0d;
                grid.Padding = new Thickness(5d);
                // The fixed sizes add up exactly: 5 padding above, rows of 45, 40, 40 and 40, and
                // 5 padding below give 175, matching this request.
                grid.HeightRequest = 175d;
                // Six star columns weighted 2, 5, 2, 5, 2, 5 pair a narrow caption column with a
                // wider entry column three times. Out of 21 stars, a 420-unit wide content area
                // gives 40 to each caption column and 100 to each entry column. Changing the
                // column count means changing every Grid.SetColumn below and the header's span of
                // 6.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
                // Row 0 holds the header, row 1 quantity, weight and volume, row 2 the three
                // additional values, and row 3 the EWC code alone in columns 0 and 1.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                // Horizontal orientation places the cross, caption, description and search icon
                // left to right in the order they are added below.
                headerLayout.Orientation = StackOrientation.Horizontal;
                headerLayout.VerticalOptions = LayoutOptions.FillAndExpand;
                headerLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
                Grid.SetRow(headerLayout, 0);
                Grid.SetColumn(headerLayout, 0);
                // Spanning all 6 columns lets the header stretch across the full width of the
                // grid.
                Grid.SetColumnSpan(headerLayout, 6);

                // The icon source is computed by the shared converter from the image's own
                // BackgroundColor, with "cross" as converter parameter. Because the binding's
                // source is the image itself, a change of background color re-evaluates the
                // source. The search icon uses the same converter with "search".
                imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "cross", source: imageCross));
                imageCross.HeightRequest = 25d;
                imageCross.WidthRequest = 25d;
                // The cross is shown only while the row item's IsNew is true, so only such rows
                // offer the delete tap.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                imageCross.Margin = new Thickness(5d, 0d, 5d, 0d);
                imageCross.VerticalOptions = LayoutOptions.Center;
                imageCross.HorizontalOptions = LayoutOptions.Start;
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                // Binding "." passes the row item itself, which is the cell's binding context, as
                // the parameter of the shared DeleteGoods command. The command therefore receives
                // the exact item the tapped cell shows.
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);
                headerLayout.Children.Add(imageCross);

                var descriptionTitleLabel = new Label();
                // The caption text comes from languageConverter, given the resource key in
                // converterParameter. Binding to "." feeds it the whole binding context rather
                // than one property of it.
                descriptionTitleLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionTitleLabel.VerticalTextAlignment = TextAlignment.Center;
                descriptionTitleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerLayout.Children.Add(descriptionTitleLabel);

                var descriptionLabel = new Label();
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
                descriptionLabel.Margin = new Thickness(10d, 0d, 10d, 0d);
                // Filling and expanding lets the description take the space left between the cross
                // at the start and the search icon at the end.
                descriptionLabel.VerticalOptions = LayoutOptions.FillAndExpand;
                descriptionLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                headerLayout.Children.Add(descriptionLabel);

                imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "search", source: imageSearch));
                imageSearch.VerticalOptions = LayoutOptions.Center;
                imageSearch.HorizontalOptions = LayoutOptions.End;
                // The lookup icon gets the same whole-item parameter as the cross but runs
                // GoodsDescriptionLookup. Unlike the cross, it has no IsVisible binding and no
                // size request.
                var lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
                lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageSearch.GestureRecognizers.Add(lookupTap);
                headerLayout.Children.Add(imageSearch);

                grid.Children.Add(headerLayout);

                // Rows 1 and 2 repeat one pattern per pair: a right-aligned caption in an even
                // column and a NumericEntry to its right in the next odd column.
                var quantityLabel = new Label();
                quantityLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsQuantityLabel"));
                quantityLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                quantityLabel.HorizontalTextAlignment = TextAlignment.End;
                quantityLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(quantityLabel, 1);
                Grid.SetColumn(quantityLabel, 0);
                grid.Children.Add(quantityLabel);

                var quantityEntry = new NumericEntry();
                // TwoWay lets typed text flow back to Quantity through decimalPointConverter,
                // which receives "3" as its parameter. The entry itself is set to MaxDecimals 3,
                // AllowNegative false and ApplyMask true, the same figure of 3 in both places.
                quantityEntry.SetBinding(Entry.TextProperty, new Binding("Quantity", BindingMode.TwoWay, decimalPointConverter, "3"));
                quantityEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                quantityEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                quantityEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                quantityEntry.Keyboard = Keyboard.Numeric;
                quantityEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(quantityEntry, 1);
                Grid.SetColumn(quantityEntry, 1);
                grid.Children.Add(quantityEntry);

                var weightLabel = new Label();
                weightLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsWeightLabel"));
                weightLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                weightLabel.HorizontalTextAlignment = TextAlignment.End;
                weightLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(weightLabel, 1);
                Grid.SetColumn(weightLabel, 2);
                grid.Children.Add(weightLabel);

                var weightEntry = new NumericEntry();
                // Weight uses the same converter, parameter and numeric settings as Quantity.
                // Keeping these consistent means changing all six numeric entries together.
                weightEntry.SetBinding(Entry.TextProperty, new Binding("Weight", BindingMode.TwoWay, decimalPointConverter, "3"));
                weightEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                weightEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                weightEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                weightEntry.Keyboard = Keyboard.Numeric;
                weightEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(weightEntry, 1);
                Grid.SetColumn(weightEntry, 3);
                grid.Children.Add(weightEntry);

                var volumeLabel = new Label();
                volumeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsVolumeLabel"));
                volumeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                volumeLabel.HorizontalTextAlignment = TextAlignment.End;
                volumeLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(volumeLabel, 1);
                Grid.SetColumn(volumeLabel, 4);
                grid.Children.Add(volumeLabel);

                var volumeEntry = new NumericEntry();
                volumeEntry.SetBinding(Entry.TextProperty, new Binding("Volume", BindingMode.TwoWay, decimalPointConverter, "3"));
                volumeEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                volumeEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                volumeEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                volumeEntry.Keyboard = Keyboard.Numeric;
                volumeEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(volumeEntry, 1);
                Grid.SetColumn(volumeEntry, 5);
                grid.Children.Add(volumeEntry);

                var additionalOneLabel = new Label();
                // These captions bind to ClientDataCache.GoodsDescriptionOneLabel as the binding
                // source itself, not to the row item, so every row shows the same text. Tail
                // truncation cuts captions too long for the narrow 2-star column.
                additionalOneLabel.SetBinding(Label.TextProperty, new Binding(".", source: ClientDataCache.GoodsDescriptionOneLabel));
                additionalOneLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                additionalOneLabel.LineBreakMode = LineBreakMode.TailTruncation;
                additionalOneLabel.HorizontalTextAlignment = TextAlignment.End;
                additionalOneLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(additionalOneLabel, 2);
                Grid.SetColumn(additionalOneLabel, 0);
                grid.Children.Add(additionalOneLabel);

                var additionalOneEntry = new NumericEntry();
                // The three additional values reuse the quantity settings: TwoWay through
                // decimalPointConverter with parameter "3", MaxDecimals 3, no negatives, mask
                // applied.
                additionalOneEntry.SetBinding(Entry.TextProperty, new Binding("AdditionalOne", BindingMode.TwoWay, decimalPointConverter, "3"));
                additionalOneEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                additionalOneEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                additionalOneEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                additionalOneEntry.Keyboard = Keyboard.Numeric;
                additionalOneEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(additionalOneEntry, 2);
                Grid.SetColumn(additionalOneEntry, 1);
                grid.Children.Add(additionalOneEntry);

                var additionalTwoLabel = new Label();
                additionalTwoLabel.SetBinding(Label.TextProperty, new Binding(".", source: ClientDataCache.GoodsDescriptionTwoLabel));
                additionalTwoLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                additionalTwoLabel.LineBreakMode = LineBreakMode.TailTruncation;
                additionalTwoLabel.HorizontalTextAlignment = TextAlignment.End;
                additionalTwoLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(additionalTwoLabel, 2);
                Grid.SetColumn(additionalTwoLabel, 2);
                grid.Children.Add(additionalTwoLabel);

                var additionalTwoEntry = new NumericEntry();
                additionalTwoEntry.SetBinding(Entry.TextProperty, new Binding("AdditionalTwo", BindingMode.TwoWay, decimalPointConverter, "3"));
                additionalTwoEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                additionalTwoEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                additionalTwoEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                additionalTwoEntry.Keyboard = Keyboard.Numeric;
                additionalTwoEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(additionalTwoEntry, 2);
                Grid.SetColumn(additionalTwoEntry, 3);
                grid.Children.Add(additionalTwoEntry);

                var additionalThreeLabel = new Label();
                additionalThreeLabel.SetBinding(Label.TextProperty, new Binding(".", source: ClientDataCache.GoodsDescriptionThreeLabel));
                additionalThreeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                additionalThreeLabel.LineBreakMode = LineBreakMode.TailTruncation;
                additionalThreeLabel.HorizontalTextAlignment = TextAlignment.End;
                additionalThreeLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(additionalThreeLabel, 2);
                Grid.SetColumn(additionalThreeLabel, 4);
                grid.Children.Add(additionalThreeLabel);

                var additionalThreeEntry = new NumericEntry();
                additionalThreeEntry.SetBinding(Entry.TextProperty, new Binding("AdditionalThree", BindingMode.TwoWay, decimalPointConverter, "3"));
                additionalThreeEntry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                additionalThreeEntry.SetValue(NumericEntry.AllowNegativeProperty, false);
                additionalThreeEntry.SetValue(NumericEntry.ApplyMaskProperty, true);
                additionalThreeEntry.Keyboard = Keyboard.Numeric;
                additionalThreeEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(additionalThreeEntry, 2);
                Grid.SetColumn(additionalThreeEntry, 5);
                grid.Children.Add(additionalThreeEntry);

                var ewcCodeLabel = new Label();
                ewcCodeLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "EditableGoodsEwcCodeLabel"));
                ewcCodeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                ewcCodeLabel.HorizontalTextAlignment = TextAlignment.End;
                ewcCodeLabel.VerticalTextAlignment = TextAlignment.Center;
                Grid.SetRow(ewcCodeLabel, 3);
                Grid.SetColumn(ewcCodeLabel, 0);
                grid.Children.Add(ewcCodeLabel);

                // The EWC code uses a plain Entry with no converter and no NumericEntry settings,
                // so typed text is written to EwcCode as it stands. The numeric keyboard only
                // shapes the on-screen keys.
                var ewcCodeEntry = new Entry();
                ewcCodeEntry.SetBinding(Entry.TextProperty, new Binding("EwcCode", BindingMode.TwoWay));
                ewcCodeEntry.Keyboard = Keyboard.Numeric;
                ewcCodeEntry.Margin = new Thickness(5d, 0d, 5d, 0d);
                Grid.SetRow(ewcCodeEntry, 3);
                Grid.SetColumn(ewcCodeEntry, 1);
                grid.Children.Add(ewcCodeEntry);

                // The cell is assembled innermost first: the grid goes into the card, and the card
                // into the cell, which is what the list receives.
                card.ContainerContent = grid;
                templateCell.View = card;
                return templateCell;
            }

            /// <summary>
            /// Looks up a resource key in the objects of parentValues in their order and returns
            /// the first match. If none has it, the application's resources are searched next.
            /// </summary>
            private object FindResource(string key)
            {
                // With parentValues null, the search goes straight to the application's resources.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // A visual element is checked through its Resources, which may be null. A
                        // parent that is itself a ResourceDictionary is checked directly.
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                        {
                            return dictionaryValue;
                        }
                    }
                }

                // Application.Current or its Resources can be null, in which case only the parents
                // have been searched before the throw below.
                var application = Application.Current;
                if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out var applicationValue))
                {
                    return applicationValue;
                }

                // Reaching this point means no source had the key. Throwing rather than returning
                // null makes the converter lookups in LoadDataTemplate fail here with the key in
                // the message, instead of later inside a binding.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
