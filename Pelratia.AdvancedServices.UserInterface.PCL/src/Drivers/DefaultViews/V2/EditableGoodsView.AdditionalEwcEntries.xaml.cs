/*
 * Builds, in code, the list view cell for one editable goods item: a card holding a grid with a
 * header row and three rows of captions and entries. LoadDataTemplate assembles the whole tree and
 * returns it as a ListViewTemplateCell. CreateCaption and CreateNumericEntry build the repeated
 * label and entry pieces and place them by row and column. GetConverter resolves each named
 * converter. Binding paths without a source, such as Quantity or IsNew, resolve against the cell's
 * binding context.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	public partial class EditableGoodsView : ContentView {
		private sealed partial class EditableGoodsCellTemplate {
			/// <summary>
			/// Each call builds a fresh element tree, so no views are shared between cells.
			/// </summary>
			internal object LoadDataTemplate () {
				var card = new Card ();
				card.HeightRequest = 185;
				card.HorizontalOptions = LayoutOptions.Fill;
				card.VerticalOptions = LayoutOptions.Fill;

				var grid = new Grid ();
				Grid.SetRow (grid, 0);
				grid.RowSpacing = 0;
				grid.ColumnSpacing = 0;
				grid.Padding = new Thickness (5);
				grid.HeightRequest = 175;
				// The columns alternate 1* and 2* widths, nine stars in all. Caption columns each
				// get 1/9 of the width and entry columns 2/9.
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
				grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
				// The rows total 45+40+40+40 = 165, which fits the 175 height request once the
				// 5-unit padding is taken from top and bottom.
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (45) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });
				grid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (40) });

				var header = new StackLayout ();
				header.Orientation = StackOrientation.Horizontal;
				Grid.SetRow (header, 0);
				Grid.SetColumn (header, 0);
				// The header fills row 0 across all six columns.
				Grid.SetColumnSpan (header, 6);

				var imageCross = new Image ();
				imageCross.StyleId = "imageCross";
				// The icon's source comes from the image's own BackgroundColor, not from the item,
				// and is converted with the "cross" parameter.
				imageCross.SetBinding (Image.SourceProperty, new Binding ("BackgroundColor", converter: GetConverter ("iconColorConverter"), converterParameter: "cross", source: imageCross));
				imageCross.HeightRequest = 25;
				imageCross.WidthRequest = 25;
				// The delete icon shows only when the item's IsNew value is true.
				imageCross.SetBinding (VisualElement.IsVisibleProperty, new Binding ("IsNew"));
				imageCross.Margin = new Thickness (5, 0, 5, 0);
				imageCross.VerticalOptions = LayoutOptions.Center;
				imageCross.HorizontalOptions = LayoutOptions.Start;
				var deleteTap = new TapGestureRecognizer ();
				// The "." path passes the bound item itself to the DeleteGoods command as its
				// parameter.
				deleteTap.Command = ManifestExtraGoodsPageHelper.DeleteGoods;
				deleteTap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
				imageCross.GestureRecognizers.Add (deleteTap);
				header.Children.Add (imageCross);

				var descriptionCaption = new Label ();
				// The whole binding context goes to languageConverter, and the parameter selects
				// which caption text it yields.
				descriptionCaption.SetBinding (Label.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
				descriptionCaption.VerticalTextAlignment = TextAlignment.Center;
				descriptionCaption.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				header.Children.Add (descriptionCaption);

				var descriptionLabel = new Label ();
				descriptionLabel.SetBinding (Label.TextProperty, new Binding ("Description"));
				descriptionLabel.Margin = new Thickness (10, 0, 10, 0);
				descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
				descriptionLabel.SetDynamicResource (VisualElement.StyleProperty, "labelLargeMainStyle");
				header.Children.Add (descriptionLabel);

				grid.Children.Add (header);

				// Captions take the even columns and entries the odd columns to their right; row 1
				// holds quantity, weight and volume.
				grid.Children.Add (CreateCaption (new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"), 1, 0, false));
				grid.Children.Add (CreateNumericEntry ("Quantity", 1, 1));
				grid.Children.Add (CreateCaption (new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "EditableGoodsWeightLabel"), 1, 2, false));
				grid.Children.Add (CreateNumericEntry ("Weight", 1, 3));
				grid.Children.Add (CreateCaption (new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "EditableGoodsVolumeLabel"), 1, 4, false));
				grid.Children.Add (CreateNumericEntry ("Volume", 1, 5));

				// Row 2 caption texts come from ClientDataCache values, not from the item, and are
				// tail-truncated because their length is not fixed.
				grid.Children.Add (CreateCaption (new Binding (".", source: ClientDataCache.GoodsDescriptionOneLabel), 2, 0, true));
				grid.Children.Add (CreateNumericEntry ("AdditionalOne", 2, 1));
				grid.Children.Add (CreateCaption (new Binding (".", source: ClientDataCache.GoodsDescriptionTwoLabel), 2, 2, true));
				grid.Children.Add (CreateNumericEntry ("AdditionalTwo", 2, 3));
				grid.Children.Add (CreateCaption (new Binding (".", source: ClientDataCache.GoodsDescriptionThreeLabel), 2, 4, true));
				grid.Children.Add (CreateNumericEntry ("AdditionalThree", 2, 5));

				grid.Children.Add (CreateCaption (new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "EditableGoodsEwcCodeLabel"), 3, 0, false));
				// The EWC code uses a plain Entry, so it has no decimal mask or limit, only a
				// numeric keyboard. It fills column 1 alone.
				var ewcCodeEntry = new Entry ();
				ewcCodeEntry.SetBinding (Entry.TextProperty, new Binding ("EwcCode", BindingMode.TwoWay));
				ewcCodeEntry.Keyboard = Keyboard.Numeric;
				ewcCodeEntry.Margin = new Thickness (5, 0, 5, 0);
				Grid.SetRow (ewcCodeEntry, 3);
				Grid.SetColumn (ewcCodeEntry, 1);
				grid.Children.Add (ewcCodeEntry);

				card.ContainerContent = grid;

				var cell = new ListViewTemplateCell ();
				cell.View = card;
				return cell;
			}

			/// <summary>
			/// Captions are right-aligned so they sit against the entry in the next column.
			/// </summary>
			Label CreateCaption (BindingBase textBinding, int row, int column, bool truncate) {
				var label = new Label ();
				label.SetBinding (Label.TextProperty, textBinding);
				label.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
				if (truncate)
					label.LineBreakMode = LineBreakMode.TailTruncation;
				label.HorizontalTextAlignment = TextAlignment.End;
				label.VerticalTextAlignment = TextAlignment.Center;
				Grid.SetRow (label, row);
				Grid.SetColumn (label, column);
				return label;
			}

			NumericEntry CreateNumericEntry (string path, int row, int column) {
				var entry = new NumericEntry ();
				// The two-way binding goes through decimalPointConverter with parameter "3", which
				// matches the three-decimal limit set below.
				entry.SetBinding (Entry.TextProperty, new Binding (path, BindingMode.TwoWay, GetConverter ("decimalPointConverter"), "3"));
				entry.SetValue (NumericEntry.MaxDecimalsProperty, 3);
				entry.SetValue (NumericEntry.AllowNegativeProperty, false);
				entry.SetValue (NumericEntry.ApplyMaskProperty, true);
				entry.Keyboard = Keyboard.Numeric;
				entry.Margin = new Thickness (5, 0, 5, 0);
				Grid.SetRow (entry, row);
				Grid.SetColumn (entry, column);
				return entry;
			}

			/// <summary>
			/// The elements in parentValues are searched in order, and the first whose Resources
			/// hold the key wins. If that value is not an IValueConverter, null is returned at once
			/// and no later parent is searched.
			/// </summary>
			IValueConverter GetConverter (string key) {
				foreach (object parent in parentValues) {
					if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue (key, out object value))
						return value as IValueConverter;
				}
				// Application resources are only consulted when no parent has the key. A null
				// result leaves the binding without a converter.
				if (Application.Current != null && Application.Current.Resources.TryGetValue (key, out object appValue))
					return appValue as IValueConverter;
				return null;
			}
		}
	}
}
