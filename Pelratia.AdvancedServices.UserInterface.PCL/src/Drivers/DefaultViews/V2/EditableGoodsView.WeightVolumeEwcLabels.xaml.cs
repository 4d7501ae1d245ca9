/*
 * Builds the list-view cell for one goods item in code: a card holding a six-column, three-row
 * grid with a delete icon, the description, quantity, weight, volume and EWC code.
 * LoadDataTemplate builds the visual tree from the top down and returns the cell. Each converter
 * it needs comes from FindStaticResource, which searches parentValues first and then the
 * application resources. Bindings without an explicit source resolve against the cell's binding
 * context, the goods item. The icon source is the one exception: it binds to the image itself.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Drivers;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Card = Pelratia.Common.UI.Card;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : ContentView
	{
		private sealed partial class EditableGoodsTemplate
		{
			/// <summary>
			/// Builds a fresh cell and tree on each call, so rows never share controls, bindings or
			/// the name scope.
			/// </summary>
			internal object LoadDataTemplate()
			{
				ListViewTemplateCell listViewTemplateCell = new ListViewTemplateCell();
				NameScope nameScope = new NameScope();
				// Attaching the scope before RegisterName below keeps "imageCross" unique within
				// this cell rather than clashing across rows.
				NameScope.SetNameScope(listViewTemplateCell, nameScope);

				Card card = new Card
				{
					HeightRequest = 115.0,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};

				Grid grid = new Grid
				{
					RowSpacing = 0.0,
					ColumnSpacing = 0.0,
					Padding = new Thickness(5.0),
					HeightRequest = 105.0
				};
				// This places the grid in a row of its own parent; the grid's own rows are defined
				// further down.
				Grid.SetRow(grid, 0);
				// The 2:5 star pattern makes three label/value pairs totalling 21 parts. Each
				// label column gets 2/21 of the width and each value column 5/21, so 420 units of
				// width give columns of 40 and 100.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.0, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5.0, GridUnitType.Star) });
				// The fixed rows add up to 45+25+25 = 95. With 5 padding above and below, that is
				// 105, matching the grid's HeightRequest.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45.0) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25.0) });
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25.0) });

				StackLayout stackLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal
				};
				Grid.SetRow(stackLayout, 0);
				Grid.SetColumn(stackLayout, 0);
				// Spanning all six columns keeps the header row from being squeezed into the
				// narrow first column.
				Grid.SetColumnSpan(stackLayout, 6);

				Image image = new Image();
				nameScope.RegisterName("imageCross", image);
				if (image.StyleId == null)
				{
					image.StyleId = "imageCross";
				}
				// The source is the image itself, not the item. The icon is derived by
				// iconColorConverter from the image's own BackgroundColor, with "cross" as the
				// parameter.
				image.SetBinding(Image.SourceProperty, new Binding("BackgroundColor", converter: (IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "cross", source: image));
				image.HeightRequest = 25.0;
				image.WidthRequest = 25.0;
				// The delete icon is visible only while the item's IsNew is true.
				image.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
				image.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				image.VerticalOptions = LayoutOptions.Center;
				image.HorizontalOptions = LayoutOptions.Start;
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
				{
					Command = ManifestExtraGoodsPageHelper.DeleteGoods
				};
				// "." passes the whole goods item to the shared DeleteGoods command as its
				// parameter.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				image.GestureRecognizers.Add(tapGestureRecognizer);
				stackLayout.Children.Add(image);

				Label label = new Label
				{
					VerticalTextAlignment = TextAlignment.Center
				};
				// The caption comes from languageConverter, with the key as converter parameter.
				// Binding to "." re-evaluates it whenever the row's item changes.
				label.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
				label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				stackLayout.Children.Add(label);

				Label label2 = new Label
				{
					Margin = new Thickness(10.0, 0.0, 10.0, 0.0),
					VerticalTextAlignment = TextAlignment.Center
				};
				label2.SetBinding(Label.TextProperty, new Binding("Description"));
				label2.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
				stackLayout.Children.Add(label2);
				grid.Children.Add(stackLayout);

				Label label3 = new Label();
				label3.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
				label3.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				label3.HorizontalTextAlignment = TextAlignment.End;
				label3.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label3, 1);
				Grid.SetColumn(label3, 0);
				grid.Children.Add(label3);

				Label label4 = new Label();
				// Quantity, Weight and Volume use the same converter and parameter, so the three
				// figures are formatted alike.
				label4.SetBinding(Label.TextProperty, new Binding("Quantity", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				label4.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				label4.HorizontalTextAlignment = TextAlignment.End;
				label4.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label4, 1);
				Grid.SetColumn(label4, 1);
				grid.Children.Add(label4);

				Label label5 = new Label();
				label5.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsWeightLabel"));
				label5.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				label5.HorizontalTextAlignment = TextAlignment.End;
				label5.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label5, 1);
				Grid.SetColumn(label5, 2);
				grid.Children.Add(label5);

				Label label6 = new Label();
				label6.SetBinding(Label.TextProperty, new Binding("Weight", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				label6.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				label6.HorizontalTextAlignment = TextAlignment.End;
				label6.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label6, 1);
				Grid.SetColumn(label6, 3);
				grid.Children.Add(label6);

				Label label7 = new Label();
				label7.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsVolumeLabel"));
				label7.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				label7.HorizontalTextAlignment = TextAlignment.End;
				label7.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label7, 1);
				Grid.SetColumn(label7, 4);
				grid.Children.Add(label7);

				Label label8 = new Label();
				label8.SetBinding(Label.TextProperty, new Binding("Volume", converter: (IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
				label8.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				label8.HorizontalTextAlignment = TextAlignment.End;
				label8.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label8, 1);
				Grid.SetColumn(label8, 5);
				grid.Children.Add(label8);

				Label label9 = new Label();
				label9.SetBinding(Label.TextProperty, new Binding(".", converter: (IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsEwcCodeLabel"));
				label9.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				label9.HorizontalTextAlignment = TextAlignment.End;
				label9.VerticalTextAlignment = TextAlignment.Center;
				// The third row holds only the EWC caption and value, in columns 0 and 1. Columns
				// 2 to 5 of that row stay empty.
				Grid.SetRow(label9, 2);
				Grid.SetColumn(label9, 0);
				grid.Children.Add(label9);

				Label label10 = new Label();
				// Unlike the numeric fields, the EWC code is shown as bound, with no converter.
				label10.SetBinding(Label.TextProperty, new Binding("EwcCode"));
				label10.Margin = new Thickness(5.0, 0.0, 5.0, 0.0);
				label10.HorizontalTextAlignment = TextAlignment.End;
				label10.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow(label10, 2);
				Grid.SetColumn(label10, 1);
				grid.Children.Add(label10);

				// The grid is attached only after all its children are added, and the card becomes
				// the cell's only view.
				card.ContainerContent = grid;
				listViewTemplateCell.View = card;
				return listViewTemplateCell;
			}

			/// <summary>
			/// Resolves a resource key the way a static resource lookup would. Entries in
			/// parentValues are tried in order, so an earlier provider wins over a later one and
			/// over the application. If no source has the key, it throws KeyNotFoundException, so a
			/// missing converter key makes the whole template fail to load rather than bind with a
			/// null converter.
			/// </summary>
			private object FindStaticResource(string key)
			{
				foreach (object parent in parentValues)
				{
					// Providers with no resource dictionary created yet are skipped instead of
					// being searched.
					if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object value))
					{
						return value;
					}
				}
				// This falls back to the application resources only when Application.Current
				// exists. Without it, an unmatched key goes straight to the exception.
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
				{
					return applicationValue;
				}
				throw new KeyNotFoundException("StaticResource not found for key " + key);
			}
		}
	}
}
