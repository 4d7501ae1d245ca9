/*
 * Builds, in code, the cell shown for each goods item in a Telerik list: a card holding a
 * four-column, three-row grid of caption and value labels plus a delete icon. LoadDataTemplate
 * creates every element, binds each one to the item in the cell's binding context, and then nests
 * grid, card and cell. Converters come from FindStaticResource, which searches parentValues before
 * the application resources. Because that lookup runs while the cell is being built, a missing
 * converter key makes building the cell throw.
 */
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class EditableGoodsView : ContentView
	{
		private sealed partial class GoodsItemTemplate
		{
			/// <summary>
			/// Returns a new cell on each call, so no element is shared between rows, and every
			/// Binding without an explicit source resolves against the goods item the list assigns
			/// to the cell.
			/// </summary>
			internal object LoadDataTemplate()
			{
				ListViewTemplateCell listViewTemplateCell = new ListViewTemplateCell();
				Image imageCross = new Image();

				// Attaching a name scope to the cell and registering the icon under "imageCross"
				// lets name lookups inside this one cell find it, separate from every other cell
				// built by this method.
				NameScope nameScope = new NameScope();
				NameScope.SetNameScope(listViewTemplateCell, nameScope);
				((INameScope)nameScope).RegisterName("imageCross", imageCross);
				// An existing StyleId is kept; the name is copied in only when none is set.
				if (imageCross.StyleId == null)
				{
					imageCross.StyleId = "imageCross";
				}

				Pelratia.Common.UI.Card card = new Pelratia.Common.UI.Card
				{
					HeightRequest = 115.0,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};

				// The row heights 45 + 25 + 25 = 95 plus 5 of padding above and below give exactly
				// the 105 requested here, which fits inside the card's 115.
				Grid grid = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0,
					Padding = new Thickness(5.0),
					HeightRequest = 105.0
				};
				Grid.SetRow(grid, 0);
				// Auto columns 0 and 2 size to their captions, and Star columns 1 and 3 split the
				// remaining width equally between the values.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45.0) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25.0) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25.0) });

				StackLayout stackLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal
				};
				Grid.SetRow(stackLayout, 0);
				Grid.SetColumn(stackLayout, 0);
				// Spanning all four columns gives row 0 the full width for the icon, the
				// description caption and the description.
				Grid.SetColumnSpan(stackLayout, 4);

				// The source is the image itself, so the converter receives the image's own
				// BackgroundColor along with "cross" and returns the Source; changing the
				// background updates the icon.
				imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
				imageCross.HeightRequest = 25.0;
				imageCross.WidthRequest = 25.0;
				// The delete icon shows only while the item's IsNew is true, so the tap below can
				// fire only for such items.
				imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
				imageCross.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				imageCross.VerticalOptions = LayoutOptions.Center;
				imageCross.HorizontalOptions = LayoutOptions.Start;

				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
				{
					Command = ManifestExtraGoodsPageHelper.DeleteGoods
				};
				// The "." path passes the whole bound item, not a property of it, to the
				// DeleteGoods command.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				imageCross.GestureRecognizers.Add(tapGestureRecognizer);
				stackLayout.Children.Add(imageCross);

				Label descriptionCaptionLabel = new Label
				{
					VerticalTextAlignment = TextAlignment.Center
				};
				// The caption labels bind to the item itself only so the language converter runs;
				// the converter parameter, here "EditableGoodsDescriptionLabel", is the only thing
				// that differs between them.
				descriptionCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
				descriptionCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				stackLayout.Children.Add(descriptionCaptionLabel);

				Label descriptionLabel = new Label
				{
					Margin = new Thickness(10.0, 0.0, 10.0, 0.0),
					VerticalTextAlignment = TextAlignment.Center
				};
				descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
				descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				stackLayout.Children.Add(descriptionLabel);

				grid.Children.Add(stackLayout);

				Label quantityCaptionLabel = new Label();
				quantityCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
				quantityCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				quantityCaptionLabel.HorizontalTextAlignment = TextAlignment.End;
				quantityCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(quantityCaptionLabel, 1);
				Grid.SetColumn(quantityCaptionLabel, 0);
				grid.Children.Add(quantityCaptionLabel);

				Label quantityLabel = new Label();
				// Quantity and Rate pass "3" to the same converter that Total receives with "2",
				// so the numbers in a row can be formatted differently.
				quantityLabel.SetBinding(Label.TextProperty, new Binding("Quantity", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				quantityLabel.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				quantityLabel.HorizontalTextAlignment = TextAlignment.End;
				quantityLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(quantityLabel, 1);
				Grid.SetColumn(quantityLabel, 1);
				grid.Children.Add(quantityLabel);

				Label priceCaptionLabel = new Label();
				priceCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsPriceLabel"));
				priceCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				priceCaptionLabel.HorizontalTextAlignment = TextAlignment.End;
				priceCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
				priceCaptionLabel.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
				// Row 2, column 0 puts this caption beside Rate in column 1; row 1 pairs quantity
				// with total, and row 2 pairs this caption and Rate with VAT.
				Grid.SetRow(priceCaptionLabel, 2);
				Grid.SetColumn(priceCaptionLabel, 0);
				grid.Children.Add(priceCaptionLabel);

				Label rateLabel = new Label();
				rateLabel.SetBinding(Label.TextProperty, new Binding("Rate", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				rateLabel.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				rateLabel.HorizontalTextAlignment = TextAlignment.End;
				rateLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(rateLabel, 2);
				Grid.SetColumn(rateLabel, 1);
				grid.Children.Add(rateLabel);

				Label totalCaptionLabel = new Label();
				totalCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsTotalLabel"));
				totalCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				totalCaptionLabel.FontAttributes = FontAttributes.Bold;
				totalCaptionLabel.HorizontalTextAlignment = TextAlignment.End;
				totalCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
				totalCaptionLabel.Margin = new Thickness(5.0, 0.0, 0.0, 0.0);
				Grid.SetRow(totalCaptionLabel, 1);
				Grid.SetColumn(totalCaptionLabel, 2);
				grid.Children.Add(totalCaptionLabel);

				Label totalLabel = new Label();
				totalLabel.SetBinding(Label.TextProperty, new Binding("Total", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "2"));
				totalLabel.FontAttributes = FontAttributes.Bold;
				totalLabel.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				totalLabel.HorizontalTextAlignment = TextAlignment.End;
				totalLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(totalLabel, 1);
				Grid.SetColumn(totalLabel, 3);
				grid.Children.Add(totalLabel);

				Label vatCaptionLabel = new Label();
				vatCaptionLabel.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsVatLabel"));
				vatCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				vatCaptionLabel.HorizontalTextAlignment = TextAlignment.End;
				vatCaptionLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(vatCaptionLabel, 2);
				Grid.SetColumn(vatCaptionLabel, 2);
				grid.Children.Add(vatCaptionLabel);

				Label vatLabel = new Label();
				// The nested path reads Description from the item's VatCode, and the label updates
				// if either VatCode or its Description raises a change.
				vatLabel.SetBinding(Label.TextProperty, new Binding("VatCode.Description"));
				vatLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				vatLabel.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				vatLabel.HorizontalTextAlignment = TextAlignment.End;
				vatLabel.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(vatLabel, 2);
				Grid.SetColumn(vatLabel, 3);
				grid.Children.Add(vatLabel);

				// Grid, card and cell are nested only after all children are added, and the cell
				// is returned as an object.
				card.ContainerContent = grid;
				listViewTemplateCell.View = card;
				return listViewTemplateCell;
			}

			/// <summary>
			/// Looks up a key in the Resources of each VisualElement in parentValues, in
			/// enumeration order, and returns the first match; entries that are not VisualElements
			/// or have no Resources are skipped.
			/// </summary>
			private object FindStaticResource(string key)
			{
				if (parentValues != null)
				{
					foreach (object parent in parentValues)
					{
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
						{
							return value;
						}
					}
				}
				// Application-wide resources are used only when no entry in parentValues holds the
				// key, so a parent's entry shadows one with the same key here.
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
				{
					return applicationValue;
				}
				// Reached when neither place has the key, including when parentValues is null and
				// there is no current application, so the exception propagates out of
				// LoadDataTemplate.
				throw new KeyNotFoundException("Static resource '" + key + "' not found.");
			}
		}
	}
}
