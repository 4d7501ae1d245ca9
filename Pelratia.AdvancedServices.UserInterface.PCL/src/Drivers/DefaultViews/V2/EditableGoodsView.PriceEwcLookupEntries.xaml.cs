/*
 * Builds in code the row template for an editable goods list. Each row is a card with a header of
 * delete icon, description and lookup icon, and a form for quantity, price (Rate), total, VAT code
 * and EWC code, all bound to the row's item. LoadDataTemplate assembles the tree, and GetResource
 * resolves each converter by key. Taps on the cross icon, the search icon and the VAT label pass
 * the whole row item to commands on ManifestExtraGoodsPageHelper.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	public partial class EditableGoodsView : ContentView {
		private sealed partial class GoodsItemTemplate {
			/// <summary>
			/// Each call builds a new, separate cell tree and returns it as object, so every row
			/// gets its own controls and its own name scope.
			/// </summary>
			internal object LoadDataTemplate () {
				var templateCell = new ListViewTemplateCell ();
				var nameScope = new NameScope ();
				// Attaching a fresh scope to the cell keeps the names "imageCross" and
				// "imageSearch" registered below local to this row, so rows don't collide on
				// names.
				NameScope.SetNameScope (templateCell, nameScope);

				// The card is 10 units taller than the grid inside it. The grid's 175 is its rows
				// (45 + 40 + 40 + 40 = 165) plus 5 padding at top and at bottom.
				var card = new Card {
					HeightRequest = 185,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};

				var grid = new Grid {
					RowSpacing = 0,
					ColumnSpacing = 0,
					Padding = new Thickness (5),
					HeightRequest = 175
				};
				// A row index only takes effect if the card lays out its content in a Grid.
				Grid.SetRow (grid, 0);
				// Columns alternate Auto and Star. Captions sit in columns 0 and 2 and take only
				// the width they need, and the two value columns split the rest equally.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (45) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });

				var headerStack = new StackLayout {
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand
				};
				Grid.SetRow (headerStack, 0);
				Grid.SetColumn (headerStack, 0);
				// The header spans all four columns, so its horizontal stack gets the full width
				// of the card.
				Grid.SetColumnSpan (headerStack, 4);

				var imageCross = new Image {
					StyleId = "imageCross",
					HeightRequest = 25,
					WidthRequest = 25,
					Margin = new Thickness (5, 0, 5, 0),
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start
				};
				((INameScope)nameScope).RegisterName ("imageCross", imageCross);
				// The source is the image itself, so the icon is recomputed from the image's own
				// BackgroundColor, with "cross" telling the converter which icon to produce. If
				// GetResource finds no converter, null is passed and the binding runs without
				// conversion.
				imageCross.SetBinding (Image.SourceProperty, new Binding ("BackgroundColor", converter: (IValueConverter)GetResource ("iconColorConverter"), converterParameter: "cross", source: imageCross));
				// The delete icon is shown only while the row item's IsNew is true.
				imageCross.SetBinding (VisualElement.IsVisibleProperty, new Binding ("IsNew"));
				var deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
				// The "." path makes the whole row item the command parameter, so the shared
				// DeleteGoods command knows which row was tapped.
				deleteTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
				imageCross.GestureRecognizers.Add (deleteTap);
				headerStack.Children.Add (imageCross);

				var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
				// Captions bind to the item itself and get their text from languageConverter, with
				// a key such as EditableGoodsDescriptionLabel passed as the converter parameter.
				descriptionCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
				descriptionCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				headerStack.Children.Add (descriptionCaption);

				var descriptionLabel = new Label {
					Margin = new Thickness (10, 0, 10, 0),
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalTextAlignment = TextAlignment.Center
				};
				descriptionLabel.SetBinding (Label.TextProperty, new Binding ("Description"));
				descriptionLabel.SetDynamicResource (VisualElement.StyleProperty, "labelLargeMainStyle");
				headerStack.Children.Add (descriptionLabel);

				var imageSearch = new Image {
					StyleId = "imageSearch",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.End
				};
				((INameScope)nameScope).RegisterName ("imageSearch", imageSearch);
				// Same icon scheme as the cross, with "search" as the parameter. Unlike the cross,
				// this icon has no visibility binding.
				imageSearch.SetBinding (Image.SourceProperty, new Binding ("BackgroundColor", converter: (IValueConverter)GetResource ("iconColorConverter"), converterParameter: "search", source: imageSearch));
				var lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
				lookupTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
				imageSearch.GestureRecognizers.Add (lookupTap);
				headerStack.Children.Add (imageSearch);

				grid.Children.Add (headerStack);

				var quantityCaption = new Label {
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
				quantityCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
				quantityCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow (quantityCaption, 1);
				Grid.SetColumn (quantityCaption, 0);
				grid.Children.Add (quantityCaption);

				var quantityEntry = new NumericEntry {
					Keyboard = Keyboard.Numeric,
					Margin = new Thickness (5, 0, 5, 0)
				};
				// The "3" passed to decimalPointConverter matches the MaxDecimals of 3 set just
				// below. The two-way binding writes edited text back to Quantity, and the mask
				// settings reject negatives.
				quantityEntry.SetBinding (Entry.TextProperty, new Binding ("Quantity", BindingMode.TwoWay, (IValueConverter)GetResource ("decimalPointConverter"), "3"));
				quantityEntry.SetValue (NumericEntry.MaxDecimalsProperty, 3);
				quantityEntry.SetValue (NumericEntry.AllowNegativeProperty, false);
				quantityEntry.SetValue (NumericEntry.ApplyMaskProperty, true);
				Grid.SetRow (quantityEntry, 1);
				Grid.SetColumn (quantityEntry, 1);
				grid.Children.Add (quantityEntry);

				var priceCaption = new Label {
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness (5, 0, 0, 0)
				};
				priceCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsPriceLabel"));
				priceCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow (priceCaption, 2);
				Grid.SetColumn (priceCaption, 0);
				grid.Children.Add (priceCaption);

				var rateEntry = new NumericEntry {
					Keyboard = Keyboard.Numeric,
					Margin = new Thickness (5, 0, 5, 0)
				};
				// The price field edits the item's Rate, with the same three-decimal formatting
				// and no negatives as quantity.
				rateEntry.SetBinding (Entry.TextProperty, new Binding ("Rate", BindingMode.TwoWay, (IValueConverter)GetResource ("decimalPointConverter"), "3"));
				rateEntry.SetValue (NumericEntry.MaxDecimalsProperty, 3);
				rateEntry.SetValue (NumericEntry.AllowNegativeProperty, false);
				rateEntry.SetValue (NumericEntry.ApplyMaskProperty, true);
				Grid.SetRow (rateEntry, 2);
				Grid.SetColumn (rateEntry, 1);
				grid.Children.Add (rateEntry);

				var totalCaption = new Label {
					FontAttributes = FontAttributes.Bold,
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center,
					Margin = new Thickness (5, 0, 0, 0)
				};
				totalCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsTotalLabel"));
				totalCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				// Total sits on the quantity row, in the right-hand pair of columns.
				Grid.SetRow (totalCaption, 1);
				Grid.SetColumn (totalCaption, 2);
				grid.Children.Add (totalCaption);

				var totalEntry = new Entry {
					FontAttributes = FontAttributes.Bold,
					IsEnabled = false,
					Margin = new Thickness (5, 0, 5, 0)
				};
				// Total is shown with two decimals. The entry is disabled, so the user can't type
				// into it.
				totalEntry.SetBinding (Entry.TextProperty, new Binding ("Total", converter: (IValueConverter)GetResource ("decimalPointConverter"), converterParameter: "2"));
				Grid.SetRow (totalEntry, 1);
				Grid.SetColumn (totalEntry, 3);
				grid.Children.Add (totalEntry);

				var vatCaption = new Label {
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
				vatCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsVatLabel"));
				vatCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow (vatCaption, 2);
				Grid.SetColumn (vatCaption, 2);
				grid.Children.Add (vatCaption);

				var vatCodeLabel = new Label {
					Margin = new Thickness (5, 0, 5, 0),
					HorizontalTextAlignment = TextAlignment.Start,
					VerticalTextAlignment = TextAlignment.Center
				};
				// A Label can't be edited, so the VAT code changes only through the tap below,
				// which sends the row item to SelectVatCode.
				vatCodeLabel.SetBinding (Label.TextProperty, new Binding ("VatCode.Description", BindingMode.TwoWay));
				vatCodeLabel.SetDynamicResource (VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetRow (vatCodeLabel, 2);
				Grid.SetColumn (vatCodeLabel, 3);
				var vatCodeTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.SelectVatCode };
				vatCodeTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
				vatCodeLabel.GestureRecognizers.Add (vatCodeTap);
				grid.Children.Add (vatCodeLabel);

				var ewcCodeCaption = new Label {
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
				ewcCodeCaption.SetBinding (Label.TextProperty, new Binding (".", converter: (IValueConverter)GetResource ("languageConverter"), converterParameter: "EditableGoodsEwcCodeLabel"));
				ewcCodeCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow (ewcCodeCaption, 3);
				Grid.SetColumn (ewcCodeCaption, 0);
				grid.Children.Add (ewcCodeCaption);

				var ewcCodeEntry = new Entry {
					Keyboard = Keyboard.Numeric,
					Margin = new Thickness (5, 0, 5, 0)
				};
				// A plain Entry with a numeric keyboard. It has no decimal converter or mask, so
				// the text goes to EwcCode unformatted.
				ewcCodeEntry.SetBinding (Entry.TextProperty, new Binding ("EwcCode", BindingMode.TwoWay));
				Grid.SetRow (ewcCodeEntry, 3);
				Grid.SetColumn (ewcCodeEntry, 1);
				grid.Children.Add (ewcCodeEntry);

				// The grid is placed in the card, and the card in the cell, only after every child
				// has been added. The finished cell is what the list view shows for each item.
				card.ContainerContent = grid;
				templateCell.View = card;
				return templateCell;
			}

			/// <summary>
			/// Returns the first match for key. Each entry of parentValues is checked in order, but
			/// only if it is a VisualElement with a non-null Resources dictionary. After that,
			/// application-level resources are checked. If neither has the key, the result is null,
			/// which callers cast to IValueConverter and pass on as no converter.
			/// </summary>
			private object GetResource (string key) {
				if (parentValues != null) {
					foreach (var parent in parentValues) {
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue (key, out var value))
							return value;
					}
				}
				// Application.Current may be null, for example before the app is started, so it is
				// checked before its resources are read.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue (key, out var appValue))
					return appValue;
				return null;
			}
		}
	}
}
