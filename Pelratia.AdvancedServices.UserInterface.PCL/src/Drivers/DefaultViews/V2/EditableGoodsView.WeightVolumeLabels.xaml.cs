/*
 * Builds the item template for an editable goods list in code instead of XAML. The template is a
 * card holding a two-row grid. The top row has a delete icon, a localised caption and the item
 * description; the bottom row has caption and value pairs for quantity, weight and volume.
 * Converters are looked up by key through FindStaticResource, which checks parent elements before
 * application resources.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {    
    public partial class EditableGoodsView : ContentView {

		private object LoadDataTemplate()
		{
			var cell = new ListViewTemplateCell();
			// The cell gets its own name scope so that the name "imageCross" registered below
			// belongs to each cell and not to the enclosing view.
			var nameScope = new NameScope();
			NameScope.SetNameScope(cell, nameScope);

			var card = new Card
			{
				HeightRequest = 90,
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};

			var grid = new Grid
			{
				RowSpacing = 0,
				ColumnSpacing = 0,
				Padding = new Thickness(5),
				HeightRequest = 80
			};
			Grid.SetRow(grid, 0);
			// The six star columns alternate 2 and 5 for three caption and value pairs; out of 21
			// stars in total, each caption gets 2/21 of the width and each value gets 5/21.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
			// The fixed rows of 45 and 25 add up to 70, which matches the grid's HeightRequest of
			// 80 minus 5 padding at the top and 5 at the bottom.
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });

			var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
			Grid.SetRow(headerLayout, 0);
			Grid.SetColumn(headerLayout, 0);
			// Spanning all six columns lets the header row use the full card width.
			Grid.SetColumnSpan(headerLayout, 6);

			var imageCross = new Image
			{
				StyleId = "imageCross",
				HeightRequest = 25,
				WidthRequest = 25,
				Margin = new Thickness(5, 0, 5, 0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start
			};
			((INameScope)nameScope).RegisterName("imageCross", imageCross);
			// The source is the image itself, so the icon comes from the image's own
			// BackgroundColor passed through the converter with "cross", not from the bound item.
			imageCross.SetBinding(Image.SourceProperty, new Binding("BackgroundColor",
				converter: (IValueConverter)FindStaticResource("iconColorConverter"),
				converterParameter: "cross",
				source: imageCross));
			// The delete icon is shown only for items whose IsNew is true.
			imageCross.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));

			var deleteGesture = new TapGestureRecognizer { Command = ManifestExtraGoodsPageHelper.DeleteGoods };
			// Path "." passes the whole bound goods item to DeleteGoods as its parameter.
			deleteGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			imageCross.GestureRecognizers.Add(deleteGesture);
			headerLayout.Children.Add(imageCross);

			var descriptionCaption = CreateCaptionLabel("EditableGoodsDescriptionLabel");
			headerLayout.Children.Add(descriptionCaption);

			var descriptionLabel = new Label
			{
				Margin = new Thickness(10, 0, 10, 0),
				VerticalTextAlignment = TextAlignment.Center
			};
			descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
			descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
			headerLayout.Children.Add(descriptionLabel);

			grid.Children.Add(headerLayout);

			// Captions go in columns 0, 2 and 4, and AddDetailColumn puts each value one column to
			// the right, in 1, 3 and 5.
			AddDetailColumn(grid, 0, "EditableGoodsQuantityLabel", "Quantity");
			AddDetailColumn(grid, 2, "EditableGoodsWeightLabel", "Weight");
			AddDetailColumn(grid, 4, "EditableGoodsVolumeLabel", "Volume");

			card.ContainerContent = grid;
			cell.View = card;
			return cell;
		}

		private Label CreateCaptionLabel(string captionKey)
		{
			var label = new Label { VerticalTextAlignment = TextAlignment.Center };
			// The binding uses the whole context as its source, and captionKey picks which text
			// the converter returns.
			label.SetBinding(Label.TextProperty, new Binding(".",
				converter: (IValueConverter)FindStaticResource("languageConverter"),
				converterParameter: captionKey));
			label.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
			return label;
		}

		private void AddDetailColumn(Grid grid, int column, string captionKey, string valuePath)
		{
			var caption = CreateCaptionLabel(captionKey);
			caption.HorizontalTextAlignment = TextAlignment.End;
			Grid.SetRow(caption, 1);
			Grid.SetColumn(caption, column);
			grid.Children.Add(caption);

			var value = new Label
			{
				Margin = new Thickness(5, 0, 5, 0),
				HorizontalTextAlignment = TextAlignment.End,
				VerticalTextAlignment = TextAlignment.Center
			};
			// The value path names a property of the bound item, and "3" is handed to the
			// converter unchanged as its parameter.
			value.SetBinding(Label.TextProperty, new Binding(valuePath,
				converter: (IValueConverter)FindStaticResource("decimalPointConverter"),
				converterParameter: "3"));
			Grid.SetRow(value, 1);
			Grid.SetColumn(value, column + 1);
			grid.Children.Add(value);
		}

		private object FindStaticResource(string key)
		{
			// The walk starts at this view and goes up the parents, so a key defined on a nearer
			// element wins over one defined further up or on the application.
			for (Element element = this; element != null; element = element.Parent)
			{
				if (element is VisualElement visual && visual.Resources != null && visual.Resources.TryGetValue(key, out var found))
					return found;
			}
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
				return appValue;
			// When no resource matches, the callers' cast gives a null converter, and the binding
			// then shows the value without converting it.
			return null;
		}
    }
}
