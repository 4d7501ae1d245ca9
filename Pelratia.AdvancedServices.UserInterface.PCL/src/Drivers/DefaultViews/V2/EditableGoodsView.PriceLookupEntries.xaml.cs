/*
 * Builds in code the list-view cell for editing one goods line: a card holding a grid with a
 * description row, quantity and price entries, a read-only total and a tappable VAT code label.
 * LoadDataTemplate creates the controls, binds them to the cell's item and hooks three tap
 * gestures to commands on ManifestExtraGoodsPageHelper, each passing the whole bound item as the
 * command parameter. Every converter is fetched through FindResource, which searches parentValues
 * and then the application resources and throws when a key is missing. Each converter key used
 * here must therefore be defined before a cell is built.
 */
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : ContentView
    {
        private sealed partial class EditableGoodsCellTemplate
        {
            /// <summary>
            /// Creates a new cell and new controls on every call, so no control is shared between
            /// cells; the returned object is the ListViewTemplateCell whose View is the card.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ListViewTemplateCell();
                var imageCross = new Image();
                var imageSearch = new Image();
                // The name scope is attached to this cell only, so the names imageCross and
                // imageSearch resolve per cell and cannot clash with other cells built from the
                // same template.
                var namescope = new NameScope();
                NameScope.SetNameScope(cell, namescope);
                ((INameScope)namescope).RegisterName("imageCross", imageCross);
                // StyleId is filled with the registered name only when it has no value yet; an
                // existing StyleId is kept.
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }

                ((INameScope)namescope).RegisterName("imageSearch", imageSearch);
                if (imageSearch.StyleId == null)
                {
                    imageSearch.StyleId = "imageSearch";
                }

                // The card is 145 high and the inner grid 135: rows of 45 + 40 + 40 = 125 plus 5
                // padding above and below gives 135.
                var controltemplateRoot3 = new Pelratia.Common.UI.Card
{HeightRequest=145, HorizontalOptions=LayoutOptions.Fill, VerticalOptions=LayoutOptions.Fill};

var controltemplateRoot4 = new Grid
{RowSpacing=0, ColumnSpacing=0, Padding=new Thickness(5), HeightRequest=135};
Grid.SetRow(controltemplateRoot4, 0);
// Columns run Auto, Star, Auto, Star, so rows 1 and 2 hold label/value pairs, and the two star
// columns split the width the labels leave over equally.
controltemplateRoot4.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
controltemplateRoot4.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
controltemplateRoot4.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
controltemplateRoot4.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
controltemplateRoot4.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
controltemplateRoot4.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });
controltemplateRoot4.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

var controltemplateRoot5 = new Grid
{VerticalOptions=LayoutOptions.FillAndExpand, HorizontalOptions=LayoutOptions.FillAndExpand};
Grid.SetRow(controltemplateRoot5, 0);
Grid.SetColumn(controltemplateRoot5, 0);
// The description subgrid fills row 0 across all four outer columns.
Grid.SetColumnSpan(controltemplateRoot5, 4);
controltemplateRoot5.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
controltemplateRoot5.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
controltemplateRoot5.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
controltemplateRoot5.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
controltemplateRoot5.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
// The source is bound to this image's own BackgroundColor, not to the item, so the icon is
// recomputed when the background colour changes; the parameter "cross" selects which icon the
// converter returns.
imageCross.SetBinding(Image.SourceProperty, new Binding(path: "BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
imageCross.HeightRequest = 25;
imageCross.WidthRequest = 25;
// The delete icon is visible only while the item's IsNew is true.
imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding(path: "IsNew"));
imageCross.Margin = new Thickness(5, 0, 5, 0);
Grid.SetColumn(imageCross, 0);
imageCross.VerticalOptions = LayoutOptions.Center;
imageCross.HorizontalOptions = LayoutOptions.Start;
var deleteTap = new TapGestureRecognizer {Command=ManifestExtraGoodsPageHelper.DeleteGoods};
// Binding path "." hands the whole goods item to DeleteGoods, so the command knows which line to
// act on.
deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(path: "."));
imageCross.GestureRecognizers.Add(deleteTap);
controltemplateRoot5.Children.Add(imageCross);
           
var label = new Label ();
// Path "." feeds the whole item to languageConverter, and the parameter names the text key, so the
// label shows localized text rather than item data.
label.SetBinding(Label.TextProperty, new Binding(path: ".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
Grid.SetColumn(label, 1);
label.VerticalTextAlignment = TextAlignment.Center;
label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
controltemplateRoot5.Children.Add(label);
           
var entry = new Entry ();
// TwoWay writes the typed description straight back to the item's Description.
entry.SetBinding(Entry.TextProperty,new Binding(path: "Description", mode: BindingMode.TwoWay)); 
Grid.SetColumn(entry, 2);
entry.VerticalOptions = LayoutOptions.FillAndExpand;
entry.HorizontalOptions = LayoutOptions.FillAndExpand;
controltemplateRoot5.Children.Add(entry);
           
// Same pattern as the cross icon, with parameter "search" selecting the lookup icon.
imageSearch.SetBinding(Image.SourceProperty, new Binding(path: "BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "search", source: imageSearch));
Grid.SetColumn(imageSearch, 3);
imageSearch.VerticalOptions = LayoutOptions.Center;
imageSearch.HorizontalOptions = LayoutOptions.End;
// Tapping the search icon runs GoodsDescriptionLookup with the bound item.
var lookupTap = new TapGestureRecognizer {Command=ManifestExtraGoodsPageHelper.GoodsDescriptionLookup};
lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(path: "."));
imageSearch.GestureRecognizers.Add(lookupTap);
controltemplateRoot5.Children.Add(imageSearch);
controltemplateRoot4.Children.Add(controltemplateRoot5);
                        
var label1 = new Label ();
label1.SetBinding(Label.TextProperty, new Binding(path: ".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
label1.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
label1.HorizontalTextAlignment = TextAlignment.End;
label1.VerticalTextAlignment = TextAlignment.Center;
Grid.SetRow(label1, 1);
Grid.SetColumn(label1, 0);
controltemplateRoot4.Children.Add(label1);
           
var entry1 = new Pelratia.Common.UI.NumericEntry ();
// The converter parameter "3" matches MaxDecimals = 3, so displayed and typed quantities use the
// same three-decimal precision; negatives are refused by AllowNegative = false.
entry1.SetBinding(Entry.TextProperty, new Binding(path: "Quantity", mode: BindingMode.TwoWay, converter: (IValueConverter)FindResource("decimalPointConverter"), converterParameter: "3")); 
entry1.MaxDecimals = 3;
entry1.AllowNegative = false;
entry1.ApplyMask = true;
entry1.Keyboard = Keyboard.Numeric;
entry1.Margin=new Thickness(5, 0, 5, 0);
Grid.SetRow(entry1, 1);
Grid.SetColumn(entry1, 1);
controltemplateRoot4.Children.Add(entry1);
            
var label2 = new Label ();
label2.SetBinding(Label.TextProperty, new Binding(path: ".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsPriceLabel"));
label2.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
label2.HorizontalTextAlignment = TextAlignment.End;
label2.VerticalTextAlignment = TextAlignment.Center;
label2.Margin=new Thickness(5, 0, 0, 0);
Grid.SetRow(label2, 2);
Grid.SetColumn(label2, 0);
controltemplateRoot4.Children.Add(label2);
           
var entry2 = new Pelratia.Common.UI.NumericEntry ();
// Rate uses the same three-decimal converter and mask as Quantity.
entry2.SetBinding(Entry.TextProperty, new Binding(path: "Rate", mode: BindingMode.TwoWay, converter: (IValueConverter)FindResource("decimalPointConverter"), converterParameter: "3")); 
entry2.MaxDecimals = 3;
entry2.AllowNegative = false;
entry2.ApplyMask = true;
entry2.Keyboard = Keyboard.Numeric;
entry2.Margin=new Thickness(5, 0, 5, 0);
Grid.SetRow(entry2, 2);
Grid.SetColumn(entry2, 1);
controltemplateRoot4.Children.Add(entry2);            
var label3 = new Label ();
label3.SetBinding(Label.TextProperty, new Binding(path: ".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsTotalLabel"));
label3.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
label3.FontAttributes = FontAttributes.Bold;
label3.HorizontalTextAlignment = TextAlignment.End;
label3.VerticalTextAlignment = TextAlignment.Center;
label3.Margin=new Thickness(5, 0, 0, 0);
Grid.SetRow(label3, 1);
// The total label sits in row 1, column 2, beside the total value in column 3; row 2 columns 2 and
// 3 hold the VAT pair.
Grid.SetColumn(label3, 2);
controltemplateRoot4.Children.Add(label3);
           
var entry3 = new Entry ();
// Parameter "2" formats the total with two decimals, unlike the three used for quantity and rate.
entry3.SetBinding(Entry.TextProperty, new Binding(path: "Total", converter: (IValueConverter)FindResource("decimalPointConverter"), converterParameter: "2")); 
entry3.FontAttributes = FontAttributes.Bold;
// Disabled so the user cannot type into the total; it only shows the item's Total.
entry3.IsEnabled=false;
entry3.Margin=new Thickness(5, 0, 5, 0);
Grid.SetRow(entry3, 1);
Grid.SetColumn(entry3, 3);
controltemplateRoot4.Children.Add(entry3);

var label4 = new Label ();
label4.SetBinding(Label.TextProperty, new Binding(path: ".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsVatLabel"));
label4.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
label4.HorizontalTextAlignment = TextAlignment.End;
label4.VerticalTextAlignment = TextAlignment.Center;
Grid.SetRow(label4, 2);
Grid.SetColumn(label4, 2);
controltemplateRoot4.Children.Add(label4);
           
var label5 = new Label ();
// Shows the description of the item's VatCode; the code is changed through the tap below, not by
// typing.
label5.SetBinding(Label.TextProperty, new Binding(path: "VatCode.Description", mode: BindingMode.TwoWay));
label5.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
label5.Margin=new Thickness(5, 0, 5, 0);
label5.HorizontalTextAlignment = TextAlignment.Start;
label5.VerticalTextAlignment = TextAlignment.Center;
Grid.SetRow(label5, 2);
Grid.SetColumn(label5, 3);
// Tapping the VAT label runs SelectVatCode with the whole bound item.
var vatCodeTap = new TapGestureRecognizer {Command=ManifestExtraGoodsPageHelper.SelectVatCode};
vatCodeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(path: "."));
label5.GestureRecognizers.Add(vatCodeTap);
controltemplateRoot4.Children.Add(label5);
// The grid goes into the card's ContainerContent, and the card becomes the cell's view.
controltemplateRoot3.ContainerContent = controltemplateRoot4;
cell.View = controltemplateRoot3;
return cell;
            }

            /// <summary>
            /// Returns the first match: parentValues are checked in enumeration order, skipping any
            /// entry that is not a VisualElement, then the application resources are checked; a
            /// null parentValues goes straight to the application level.
            /// </summary>
            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out var resource))
                        {
                            return resource;
                        }
                    }
                }

                // When Application.Current is null, no application-level lookup happens and the
                // method falls through to the exception.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationResource))
                {
                    return applicationResource;
                }

                // A missing key throws here instead of returning null, so a cell is never built
                // with a null converter.
                throw new KeyNotFoundException("Static resource not found: " + key);
            }
        }
    }
}
