/*
 * Builds, in code, the list-view cell for one goods item: a card holding a four-row grid with a
 * delete icon and description, numeric entries for quantity and rate, a read-only total, a
 * tappable VAT description and an EWC code entry. LoadDataTemplate assembles and returns the whole
 * tree. CreateNumericEntry and CreateLanguageBinding supply the repeated entries and captions.
 * Every converter is looked up by key through GetStaticResource, which searches parentValues first
 * and then the application's resources. Bindings with no explicit source resolve against the
 * cell's binding context, which is the goods item.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.Common.UI;
    using Telerik.XamarinForms.DataControls.ListView;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Editable goods view.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            /// <summary>
            /// Each call creates a fresh cell with its own controls, name scope and bindings, so
            /// cells share no view state. Only the converter instances and the two static commands
            /// are shared between cells.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The scope is attached to the cell before any name is registered, so "imageCross"
                // is unique within each cell rather than across the whole list.
                var nameScope = new NameScope();
                var cell = new ListViewTemplateCell();
                NameScope.SetNameScope(cell, nameScope);

                // The card asks for 10 more units of height than the grid it wraps.
                var card = new Card
                {
                    HeightRequest = 185,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };

                // The 175 height matches the rows plus padding: 45 + 40 + 40 + 40 = 165, plus 5
                // top and 5 bottom = 175.
                var grid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Padding = new Thickness(5),
                    HeightRequest = 175
                };
                Grid.SetRow(grid, 0);
                // Columns alternate caption and value: the Auto columns size to their captions,
                // and the two star columns split the remaining width equally.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

                // Delete Button and Description
                var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                // The header takes row 0 across all four columns, above the caption/value pairs.
                Grid.SetRow(headerLayout, 0);
                Grid.SetColumn(headerLayout, 0);
                Grid.SetColumnSpan(headerLayout, 4);

                var imageCross = new Image
                {
                    HeightRequest = 25,
                    WidthRequest = 25,
                    Margin = new Thickness(5, 0, 5, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                ((INameScope)nameScope).RegisterName("imageCross", imageCross);
                // An existing StyleId is kept; the name is only filled in when none was set.
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }

                // The icon source comes from the image's own BackgroundColor, not from the item.
                // The "cross" parameter lets the converter pick the icon, so a colour change
                // applied to the image also changes its icon.
                imageCross.SetBinding(
                    Image.SourceProperty,
                    new Binding(
                        "BackgroundColor",
                        converter: (IValueConverter)this.GetStaticResource("iconColorConverter"),
                        converterParameter: "cross",
                        source: imageCross));
                // The delete icon shows only while the item's IsNew is true, so only new items can
                // be removed from this card.
                imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ManifestGoods.IsNew)));

                // The command is shared by every cell; binding the parameter to "." passes the
                // whole goods item, which tells the command which row to delete.
                var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
                deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);
                headerLayout.Children.Add(imageCross);

                var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
                // Caption text comes from the language converter, keyed by the parameter, not from
                // any property of the item.
                descriptionCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsDescriptionLabel"));
                descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerLayout.Children.Add(descriptionCaption);

                var descriptionLabel = new Label
                {
                    Margin = new Thickness(10, 0, 10, 0),
                    VerticalTextAlignment = TextAlignment.Center
                };
                descriptionLabel.SetBinding(Label.TextProperty, new Binding(nameof(ManifestGoods.Description)));
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                headerLayout.Children.Add(descriptionLabel);

                grid.Children.Add(headerLayout);

                // Quantity Row
                var quantityCaption = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                quantityCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsQuantityLabel"));
                quantityCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(quantityCaption, 1);
                Grid.SetColumn(quantityCaption, 0);
                grid.Children.Add(quantityCaption);

                // Quantity sits in row 1, column 1, with the same three-decimal, non-negative
                // rules as rate.
                var quantityEntry = this.CreateNumericEntry(nameof(ManifestGoods.Quantity));
                Grid.SetRow(quantityEntry, 1);
                Grid.SetColumn(quantityEntry, 1);
                grid.Children.Add(quantityEntry);

                // Rate Row
                var rateCaption = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(5, 0, 0, 0)
                };
                rateCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsPriceLabel"));
                rateCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(rateCaption, 2);
                Grid.SetColumn(rateCaption, 0);
                grid.Children.Add(rateCaption);

                var rateEntry = this.CreateNumericEntry(nameof(ManifestGoods.Rate));
                Grid.SetRow(rateEntry, 2);
                Grid.SetColumn(rateEntry, 1);
                grid.Children.Add(rateEntry);

                // Total + Vat Row
                var totalCaption = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(5, 0, 0, 0)
                };
                // Total shares row 1 with quantity, in the right-hand caption/value pair.
                totalCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsTotalLabel"));
                totalCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(totalCaption, 1);
                Grid.SetColumn(totalCaption, 2);
                grid.Children.Add(totalCaption);

                // Disabled so the computed Total can be shown but not typed over.
                var totalEntry = new Entry
                {
                    FontAttributes = FontAttributes.Bold,
                    IsEnabled = false,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                // Total is formatted with "2" decimals, while the editable quantity and rate
                // entries use "3".
                totalEntry.SetBinding(
                    Entry.TextProperty,
                    new Binding(
                        nameof(ManifestGoods.Total),
                        converter: (IValueConverter)this.GetStaticResource("decimalPointConverter"),
                        converterParameter: "2"));
                Grid.SetRow(totalEntry, 1);
                Grid.SetColumn(totalEntry, 3);
                grid.Children.Add(totalEntry);

                var vatCaption = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                vatCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsVatLabel"));
                vatCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                // VAT shares row 2 with rate, in the right-hand pair.
                Grid.SetRow(vatCaption, 2);
                Grid.SetColumn(vatCaption, 2);
                grid.Children.Add(vatCaption);

                var vatLabel = new Label
                {
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // The text follows the Description of the item's VatCode. It is changed by
                // tapping, not by typing.
                vatLabel.SetBinding(Label.TextProperty, new Binding("VatCode.Description", BindingMode.TwoWay));
                vatLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetRow(vatLabel, 2);
                Grid.SetColumn(vatLabel, 3);

                // Tapping the VAT text runs the shared SelectVatCode command with the goods item
                // as its parameter.
                var vatTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.SelectVatCode };
                vatTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                vatLabel.GestureRecognizers.Add(vatTap);
                grid.Children.Add(vatLabel);

                // EWC Row
                var ewcCaption = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    VerticalTextAlignment = TextAlignment.Center
                };
                ewcCaption.SetBinding(Label.TextProperty, this.CreateLanguageBinding("EditableGoodsEwcCodeLabel"));
                ewcCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                // Row 3 uses only the left pair of columns; columns 2 and 3 stay empty there.
                Grid.SetRow(ewcCaption, 3);
                Grid.SetColumn(ewcCaption, 0);
                grid.Children.Add(ewcCaption);

                // A plain Entry, not a NumericEntry: it has a numeric keyboard but no converter,
                // decimal limit or mask. Its text goes to EwcCode as typed.
                var ewcEntry = new Entry
                {
                    Keyboard = Keyboard.Numeric,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                ewcEntry.SetBinding(Entry.TextProperty, new Binding(nameof(ManifestGoods.EwcCode), BindingMode.TwoWay));
                Grid.SetRow(ewcEntry, 3);
                Grid.SetColumn(ewcEntry, 1);
                grid.Children.Add(ewcEntry);

                // The grid is attached only after all its children are added, and the card becomes
                // the cell's view just before the cell is returned.
                card.ContainerContent = grid;
                cell.View = card;

                return cell;
            }

            /// <summary>
            /// Builds a two-way numeric entry bound to the item property named by path. The
            /// converter parameter "3" and MaxDecimals 3 both set three decimal places, so keep
            /// them equal when changing the precision.
            /// </summary>
            private NumericEntry CreateNumericEntry(string path)
            {
                var entry = new NumericEntry
                {
                    Keyboard = Keyboard.Numeric,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                entry.SetBinding(
                    Entry.TextProperty,
                    new Binding(
                        path,
                        BindingMode.TwoWay,
                        (IValueConverter)this.GetStaticResource("decimalPointConverter"),
                        "3"));
                // Negative values are not allowed and the input mask is applied, so the user
                // cannot type a minus sign or a fourth decimal digit.
                entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
                entry.SetValue(NumericEntry.AllowNegativeProperty, false);
                entry.SetValue(NumericEntry.ApplyMaskProperty, true);
                return entry;
            }

            /// <summary>
            /// The path "." binds to the item itself, so the caption's text depends only on textKey
            /// and on what the language converter returns for it.
            /// </summary>
            private Binding CreateLanguageBinding(string textKey)
            {
                return new Binding(
                    ".",
                    converter: (IValueConverter)this.GetStaticResource("languageConverter"),
                    converterParameter: textKey);
            }

            /// <summary>
            /// Returns the first value found for key. It checks parentValues in order, where the
            /// first VisualElement whose Resources hold the key wins and entries of other types are
            /// skipped. It then falls back to application resources, and returns null if neither
            /// has the key.
            /// </summary>
            private object GetStaticResource(string key)
            {
                // parentValues may be null, in which case only application resources are searched.
                if (this.parentValues != null)
                {
                    foreach (var parent in this.parentValues)
                    {
                        if (parent is VisualElement element
                            && element.Resources != null
                            && element.Resources.TryGetValue(key, out var value))
                        {
                            // The search stops at the first match, so an entry earlier in
                            // parentValues overrides the same key later in the list or at
                            // application level.
                            return value;
                        }
                    }
                }

                object applicationValue = null;
                // If there is no current Application or it has no Resources, TryGetValue is never
                // called and null is returned. Callers cast that null to a null IValueConverter,
                // so their binding runs with no conversion.
                Application.Current?.Resources?.TryGetValue(key, out applicationValue);
                return applicationValue;
            }
        }
    }
}
