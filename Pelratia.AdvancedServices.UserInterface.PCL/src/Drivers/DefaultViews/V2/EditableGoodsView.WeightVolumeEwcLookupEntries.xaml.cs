/*
 * Builds in code the list-view cell for one editable goods item: a card holding a grid with a
 * description row, a row of quantity, weight and volume entries, and a row for the EwcCode entry.
 * The nested template keeps its owning view and looks up converters by walking from that view up
 * the parent chain, then falling back to the application resources. Each call to LoadDataTemplate
 * creates new controls and returns a new ListViewTemplateCell. Apart from the two icon images, the
 * bindings name no source, so they read the goods item the list gives the cell as its binding
 * context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	/// <summary>
	/// XAML Class for the template of a good item in the manifest form page
	/// </summary>
	public partial class EditableGoodsView : ContentView
	{
		/// <summary>
		/// Builds the editable card shown for one goods item of the manifest
		/// </summary>
		private sealed class GoodsItemTemplate
		{
			/// <summary>
			/// Starting point for FindResource. The controls are built before they are in any
			/// visual tree, so resources are found through the owner's tree and not through the
			/// cell's own tree.
			/// </summary>
			private readonly EditableGoodsView owner;

			internal GoodsItemTemplate(EditableGoodsView owner)
			{
				this.owner = owner;
			}

			/// <summary>
			/// Grid rows are 45, 40 and 40 high, plus 5 of padding top and bottom, which makes 135
			/// and matches the grid's HeightRequest. The card asks for 10 more, at 145.
			/// </summary>
			internal object LoadDataTemplate()
			{
				Image imageCross = new Image
				{
					StyleId = "imageCross",
					HeightRequest = 25d,
					WidthRequest = 25d,
					Margin = new Thickness(5d, 0d, 5d, 0d),
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start
				};
				// The icon's source is derived from the image's own BackgroundColor, with "cross"
				// as the converter parameter. Because the source is the image itself, this binding
				// does not read the goods item.
				imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
				// The delete icon is shown only for items whose IsNew is true.
				imageCross.SetBinding(VisualElement.IsVisibleProperty, "IsNew");
				TapGestureRecognizer deleteTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
				// The path "." passes the whole goods item as the parameter, so the shared static
				// command can tell which item was tapped.
				deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
				imageCross.GestureRecognizers.Add(deleteTap);

				Label descriptionCaption = new Label { VerticalTextAlignment = TextAlignment.Center };
				// Binding "." gives the converter the item as its value. The caption text is
				// chosen by the parameter key, not by the item.
				descriptionCaption.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
				descriptionCaption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");

				Label descriptionLabel = new Label
				{
					Margin = new Thickness(10d, 0d, 10d, 0d),
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalTextAlignment = TextAlignment.Center
				};
				descriptionLabel.SetBinding(Label.TextProperty, "Description");
				descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");

				Image imageSearch = new Image
				{
					StyleId = "imageSearch",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.End
				};
				imageSearch.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindResource("iconColorConverter"), converterParameter: "search", source: imageSearch));
				TapGestureRecognizer lookupTap = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.GoodsDescriptionLookup };
				lookupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
				imageSearch.GestureRecognizers.Add(lookupTap);

				StackLayout descriptionLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand
				};
				// The description row takes grid row 0 and spans all six columns.
				Grid.SetRow(descriptionLayout, 0);
				Grid.SetColumn(descriptionLayout, 0);
				Grid.SetColumnSpan(descriptionLayout, 6);
				descriptionLayout.Children.Add(imageCross);
				descriptionLayout.Children.Add(descriptionCaption);
				descriptionLayout.Children.Add(descriptionLabel);
				descriptionLayout.Children.Add(imageSearch);

				Grid grid = new Grid
				{
					RowSpacing = 0d,
					ColumnSpacing = 0d,
					Padding = new Thickness(5d),
					HeightRequest = 135d
				};
				Grid.SetRow(grid, 0);
				// Columns alternate 2* and 5*, for 21 stars in all. Each caption column gets 2/21
				// of the width and each entry column gets 5/21.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2d, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5d, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45d) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40d) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40d) });

				grid.Children.Add(descriptionLayout);
				// Each caption sits in an even column, with its entry in the odd column to its
				// right: Quantity in 0/1, Weight in 2/3, Volume in 4/5.
				grid.Children.Add(CreateCaption("EditableGoodsQuantityLabel", 1, 0));
				grid.Children.Add(CreateNumericEntry("Quantity", 1));
				grid.Children.Add(CreateCaption("EditableGoodsWeightLabel", 1, 2));
				grid.Children.Add(CreateNumericEntry("Weight", 3));
				grid.Children.Add(CreateCaption("EditableGoodsVolumeLabel", 1, 4));
				grid.Children.Add(CreateNumericEntry("Volume", 5));
				grid.Children.Add(CreateCaption("EditableGoodsEwcCodeLabel", 2, 0));

				Entry ewcCodeEntry = new Entry
				{
					Keyboard = Keyboard.Numeric,
					Margin = new Thickness(5d, 0d, 5d, 0d)
				};
				// This is a plain Entry with a numeric keyboard, bound two-way without the decimal
				// converter or mask that the NumericEntry fields use.
				ewcCodeEntry.SetBinding(Entry.TextProperty, "EwcCode", BindingMode.TwoWay);
				Grid.SetRow(ewcCodeEntry, 2);
				Grid.SetColumn(ewcCodeEntry, 1);
				grid.Children.Add(ewcCodeEntry);

				Card card = new Card
				{
					HeightRequest = 145d,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					ContainerContent = grid
				};

				return new ListViewTemplateCell { View = card };
			}

			/// <summary>
			/// The caption is right-aligned so it sits against the entry in the next column.
			/// </summary>
			private Label CreateCaption(string textKey, int row, int column)
			{
				Label caption = new Label
				{
					HorizontalTextAlignment = TextAlignment.End,
					VerticalTextAlignment = TextAlignment.Center
				};
				caption.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindResource("languageConverter"), converterParameter: textKey));
				caption.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				Grid.SetRow(caption, row);
				Grid.SetColumn(caption, column);
				return caption;
			}

			private NumericEntry CreateNumericEntry(string path, int column)
			{
				NumericEntry entry = new NumericEntry();
				// The converter is given "3", which matches MaxDecimals below, so the bound text
				// and the mask allow the same three decimal places.
				entry.SetBinding(Entry.TextProperty, new Binding(path, BindingMode.TwoWay, (IValueConverter)FindResource("decimalPointConverter"), "3"));
				entry.SetValue(NumericEntry.MaxDecimalsProperty, 3);
				entry.SetValue(NumericEntry.AllowNegativeProperty, false);
				entry.SetValue(NumericEntry.ApplyMaskProperty, true);
				entry.Keyboard = Keyboard.Numeric;
				entry.Margin = new Thickness(5d, 0d, 5d, 0d);
				// All numeric entries go in row 1. Only the column varies.
				Grid.SetRow(entry, 1);
				Grid.SetColumn(entry, column);
				return entry;
			}

			/// <summary>
			/// Returns the value from the nearest VisualElement, starting at the owner, whose
			/// Resources contain the key. Nearer dictionaries therefore shadow outer ones and the
			/// application's. Returns null when no dictionary has the key. The lookup runs when the
			/// template is built, so it sees only the parents the owner has at that moment.
			/// </summary>
			private object FindResource(string key)
			{
				Element element = owner;
				while (element != null)
				{
					// The type check lets non-visual elements in the parent chain be passed over
					// while the walk goes on.
					if (element is VisualElement visualElement && visualElement.Resources != null && visualElement.Resources.TryGetValue(key, out object value))
					{
						return value;
					}
					element = element.Parent;
				}
				if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
				{
					return appValue;
				}
				return null;
			}
		}
	}
}
