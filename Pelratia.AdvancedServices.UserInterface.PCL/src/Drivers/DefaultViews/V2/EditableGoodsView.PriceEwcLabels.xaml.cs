/*
 * Builds, in code, the item template for a list of editable goods lines: a card holding a
 * four-column grid with a header row and three caption/value rows. Captions are bound through a
 * language converter keyed by caption names, and values are bound to properties of each item's
 * binding context. Converters are looked up by key, first in the resources of the elements held in
 * parentValues and then in application resources. LoadDataTemplate is the entry point, and the
 * private helpers only build labels, bindings or lookups for it.
 */
using System.Runtime.CompilerServices;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Drivers\\DefaultViews\\EditableGoodsView.xaml")]
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : global::Xamarin.Forms.ContentView
	{
		public EditableGoodsView()
		{
			InitializeComponent();
		}

		private sealed partial class GoodsTemplateLoader
		{
			/// <summary>
			/// Each call builds a new cell tree, so no controls are shared between list items.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var templateCell = new ListViewTemplateCell();
				// Each cell gets its own name scope, so registering "imageCross" once per cell
				// does not clash with the same name in other cells.
				var nameScope = new NameScope();
				NameScope.SetNameScope(templateCell, nameScope);

				var card = new Card
				{
					HeightRequest = 140d,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};

				var grid = new Grid
				{
					RowSpacing = 0d,
					ColumnSpacing = 0d,
					Padding = new Thickness(5d),
					HeightRequest = 130d
				};
				// Places the grid in row 0 of whatever grid-based container the card uses.
				Grid.SetRow(grid, 0);
				// Columns alternate between an auto-width caption and a star-width value, so both
				// value columns split the leftover width equally.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
				// Row heights add up to 45 + 25 + 25 + 25 = 120, and the 5 padding top and bottom
				// gives 130, which matches HeightRequest and fits inside the 140-high card.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45d) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25d) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25d) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25d) });

				var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
				Grid.SetRow(headerLayout, 0);
				Grid.SetColumn(headerLayout, 0);
				// The header spans all four columns, so the icon and description use the full card
				// width.
				Grid.SetColumnSpan(headerLayout, 4);

				var imageCross = new Image
				{
					HeightRequest = 25d,
					WidthRequest = 25d,
					Margin = new Thickness(5d, 0d, 5d, 0d),
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start
				};
				nameScope.RegisterName("imageCross", imageCross);
				// A StyleId that is already set is kept, and only a missing one takes the
				// registered name.
				if (imageCross.StyleId == null)
				{
					imageCross.StyleId = "imageCross";
				}
				// The binding source is the image itself, so the converter receives the image's
				// own BackgroundColor with parameter "cross" and returns the icon source.
				imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
				// The delete icon shows only when the item's IsNew is true.
				imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
				var deleteGesture = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
				// Path "." passes the whole goods item to the delete command as its parameter.
				deleteGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				imageCross.GestureRecognizers.Add(deleteGesture);
				headerLayout.Children.Add(imageCross);

				var descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
				descriptionCaption.SetBinding(Label.TextProperty, CreateCaptionBinding("EditableGoodsDescriptionLabel"));
				descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				headerLayout.Children.Add(descriptionCaption);

				var descriptionValue = new Label
				{
					Margin = new Thickness(10d, 0d, 10d, 0d),
					VerticalTextAlignment = TextAlignment.Center
				};
				descriptionValue.SetBinding(Label.TextProperty, new Binding("Description"));
				descriptionValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				headerLayout.Children.Add(descriptionValue);

				grid.Children.Add(headerLayout);

				var quantityCaption = CreateCaptionLabel("EditableGoodsQuantityLabel");
				Grid.SetRow(quantityCaption, 1);
				Grid.SetColumn(quantityCaption, 0);
				grid.Children.Add(quantityCaption);

				var quantityValue = CreateValueLabel();
				// Parameter "3" is passed to the decimal converter for quantity and rate, while
				// the total uses "2".
				quantityValue.SetBinding(Label.TextProperty, new Binding("Quantity", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				Grid.SetRow(quantityValue, 1);
				Grid.SetColumn(quantityValue, 1);
				grid.Children.Add(quantityValue);

				var priceCaption = CreateCaptionLabel("EditableGoodsPriceLabel");
				// Price and total captions get a 5-unit left margin, but the quantity and VAT
				// captions do not.
				priceCaption.Margin = new Thickness(5d, 0d, 0d, 0d);
				Grid.SetRow(priceCaption, 2);
				Grid.SetColumn(priceCaption, 0);
				grid.Children.Add(priceCaption);

				var rateValue = CreateValueLabel();
				rateValue.SetBinding(Label.TextProperty, new Binding("Rate", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				Grid.SetRow(rateValue, 2);
				Grid.SetColumn(rateValue, 1);
				grid.Children.Add(rateValue);

				var totalCaption = CreateCaptionLabel("EditableGoodsTotalLabel");
				totalCaption.FontAttributes = FontAttributes.Bold;
				totalCaption.Margin = new Thickness(5d, 0d, 0d, 0d);
				Grid.SetRow(totalCaption, 1);
				Grid.SetColumn(totalCaption, 2);
				grid.Children.Add(totalCaption);

				var totalValue = CreateValueLabel();
				totalValue.SetBinding(Label.TextProperty, new Binding("Total", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "2"));
				totalValue.FontAttributes = FontAttributes.Bold;
				Grid.SetRow(totalValue, 1);
				Grid.SetColumn(totalValue, 3);
				grid.Children.Add(totalValue);

				var vatCaption = CreateCaptionLabel("EditableGoodsVatLabel");
				Grid.SetRow(vatCaption, 2);
				Grid.SetColumn(vatCaption, 2);
				grid.Children.Add(vatCaption);

				var vatValue = CreateValueLabel();
				// Binds through the nested VatCode object to its Description.
				vatValue.SetBinding(Label.TextProperty, new Binding("VatCode.Description"));
				// Among the value labels, only this one has its style set, here through a dynamic
				// resource.
				vatValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
				Grid.SetRow(vatValue, 2);
				Grid.SetColumn(vatValue, 3);
				grid.Children.Add(vatValue);

				var ewcCaption = CreateCaptionLabel("EditableGoodsEwcCodeLabel");
				Grid.SetRow(ewcCaption, 3);
				Grid.SetColumn(ewcCaption, 0);
				grid.Children.Add(ewcCaption);

				var ewcValue = CreateValueLabel();
				ewcValue.SetBinding(Label.TextProperty, new Binding("EwcCode"));
				Grid.SetRow(ewcValue, 3);
				Grid.SetColumn(ewcValue, 1);
				grid.Children.Add(ewcValue);

				// The grid becomes the card's content and the card becomes the cell view, so the
				// cell returned holds the whole tree.
				card.ContainerContent = grid;
				templateCell.View = card;
				return templateCell;
			}

			private Binding CreateCaptionBinding(string captionKey)
			{
				// Path "." hands the item to the language converter, and the caption key travels
				// as the converter parameter.
				return new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: captionKey);
			}

			private Label CreateCaptionLabel(string captionKey)
			{
				var label = new Label
				{
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
				label.SetBinding(Label.TextProperty, CreateCaptionBinding(captionKey));
				label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				return label;
			}

			/// <summary>
			/// Static because it needs no resource lookup, and callers add the binding and grid
			/// position themselves.
			/// </summary>
			private static Label CreateValueLabel()
			{
				return new Label
				{
					Margin = new Thickness(5d, 0d, 5d, 0d),
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
			}

			/// <summary>
			/// The first match wins, so a key found in parentValues hides the same key in
			/// application resources. When nothing matches, null is returned, and the cast to
			/// IValueConverter then leaves the binding without a converter. A found value that is
			/// not an IValueConverter makes that cast throw.
			/// </summary>
			private object FindStaticResource(string key)
			{
				if (parentValues != null)
				{
					foreach (var parent in parentValues)
					{
						// Entries that are not VisualElement, or that have no resource dictionary,
						// are skipped.
						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						{
							return value;
						}
					}
				}

				// Application.Current may be null, and in that case the lookup falls through to
				// null.
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
				{
					return applicationValue;
				}

				return null;
			}
		}
	}
}
