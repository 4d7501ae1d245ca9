/*
 * Builds in code the row cell for the manifest-item list, with every visual bound to one item's
 * properties, such as State, CheckState, SelectionDisabled, the collection and delivery addresses
 * and CurrentStatus. LoadDataTemplate stacks overlays, a details grid and a one-unit separator
 * inside an outer grid. It resolves each value converter by key through GetConverter, which checks
 * the view's own resources first and then the application's, so every key must exist in one of
 * them when the cell is built. Colors and styles come from dynamic resources, so they follow later
 * resource changes. The two buttons pass the bound item to static commands on
 * AllManifestItemsForLoadHelper.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Drivers\\DefaultViews\\V2\\ListAllManifestItemsView.xaml")]
	public partial class ListAllManifestItemsView : global::Xamarin.Forms.ContentView {

		/// <summary>
		/// Each call builds a new cell tree with its own bindings. The bindings have no source
		/// until the list sets the cell's binding context to an item, so every path below is
		/// relative to that item.
		/// </summary>
		internal object LoadDataTemplate () {
			var cell = new ListViewTemplateCell ();

			var layout = new Grid {
				Padding = new Thickness (0),
				ColumnSpacing = 0,
				RowSpacing = 0,
				Margin = new Thickness (0),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};
			// The row background follows the item's State through the converter and updates
			// whenever State raises a change.
			layout.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("State", converter: GetConverter ("manifestStateBackgroundConverter")));
			layout.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			// Row 0 sizes to the details content, and row 1 is a fixed one-unit strip for the
			// separator.
			layout.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			layout.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });

			// Children of a Grid draw in the order they are added, so the highlight goes first and
			// sits beneath everything else in the cell.
			var selectedBackground = new BoxView {
				Margin = new Thickness (0),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};
			selectedBackground.SetDynamicResource (VisualElement.BackgroundColorProperty, "selectedContent");
			// CheckState is bound directly to IsVisible, so it is used as a boolean and the
			// highlight shows only while the item is checked.
			selectedBackground.SetBinding (VisualElement.IsVisibleProperty, new Binding ("CheckState"));
			Grid.SetRow (selectedBackground, 0);
			// Spanning both rows lets the highlight also tint behind the separator strip.
			Grid.SetRowSpan (selectedBackground, 2);
			layout.Children.Add (selectedBackground);

			// This is added after the selected highlight, so when both CheckState and
			// SelectionDisabled are true it covers the highlight.
			var disabledBackground = new BoxView {
				Margin = new Thickness (0),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};
			disabledBackground.SetDynamicResource (VisualElement.BackgroundColorProperty, "disabledContent");
			disabledBackground.SetBinding (VisualElement.IsVisibleProperty, new Binding ("SelectionDisabled"));
			Grid.SetRow (disabledBackground, 0);
			Grid.SetRowSpan (disabledBackground, 2);
			layout.Children.Add (disabledBackground);

			// The 60 by 60 frame with a corner radius of 20 is centred over the whole row and
			// appears only for items with SelectionDisabled set.
			var lockFrame = new Frame {
				WidthRequest = 60,
				HeightRequest = 60,
				CornerRadius = 20f,
				HasShadow = false,
				Padding = new Thickness (0),
				Margin = new Thickness (0),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			lockFrame.SetDynamicResource (VisualElement.BackgroundColorProperty, "disabledPrompt");
			lockFrame.SetBinding (VisualElement.IsVisibleProperty, new Binding ("SelectionDisabled"));
			Grid.SetRow (lockFrame, 0);
			Grid.SetRowSpan (lockFrame, 2);
			var lockImage = new Image {
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Aspect = Aspect.AspectFit,
				Source = "lock_menu"
			};
			// The image carries the same visibility binding as its frame, so it follows
			// SelectionDisabled as well.
			lockImage.SetBinding (VisualElement.IsVisibleProperty, new Binding ("SelectionDisabled"));
			lockFrame.Content = lockImage;
			layout.Children.Add (lockFrame);

			// The details grid goes into row 0 of the outer grid, above both background overlays
			// and the lock frame.
			var details = new Grid {
				RowSpacing = 4,
				ColumnSpacing = 2,
				Padding = new Thickness (5)
			};
			Grid.SetRow (details, 0);
			// Star widths 1, 2, 3, 3 and 2 split the width left after the padding of 5 and the
			// column spacing of 2 into 11 parts. For example, 330 wide leaves 320 after padding
			// and 312 after four gaps, so each part is about 28.4 and the columns are about 28,
			// 57, 85, 85 and 57.
			details.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			details.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
			details.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (3, GridUnitType.Star) });
			details.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (3, GridUnitType.Star) });
			details.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });
			// Rows 0 to 6 are all auto-sized, so a row whose content is empty or hidden can
			// collapse to its spacing.
			for (int row = 0; row < 7; row++) {
				details.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			}

			// This and the checked marker share column 0 across rows 0 to 5. Their IsVisible
			// bindings are the inverse of each other, so exactly one of the two shows for a
			// boolean CheckState.
			var uncheckedMarker = new RadBorder {
				BorderColor = Color.Black,
				BackgroundColor = Color.White,
				Margin = new Thickness (5, 3, 5, 0),
				Padding = new Thickness (2),
				BorderThickness = new Thickness (2),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				CornerRadius = new Thickness (20),
				HeightRequest = 20,
				WidthRequest = 20,
				Content = new RadBorder {
					BackgroundColor = Color.White,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					CornerRadius = new Thickness (20),
					HeightRequest = 20,
					WidthRequest = 20
				}
			};
			// inverseBooleanConverter flips CheckState, so this white circle shows while the item
			// is not checked.
			uncheckedMarker.SetBinding (VisualElement.IsVisibleProperty, new Binding ("CheckState", converter: GetConverter ("inverseBooleanConverter")));
			Grid.SetColumn (uncheckedMarker, 0);
			Grid.SetRow (uncheckedMarker, 0);
			Grid.SetRowSpan (uncheckedMarker, 6);
			details.Children.Add (uncheckedMarker);

			var checkedMarker = new RadBorder {
				BorderColor = Color.Black,
				Padding = new Thickness (2),
				Margin = new Thickness (5, 3, 5, 0),
				BorderThickness = new Thickness (2),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				CornerRadius = new Thickness (20),
				HeightRequest = 20,
				WidthRequest = 20,
				Content = new Image {
					Source = "check_menu",
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					HeightRequest = 20,
					WidthRequest = 20
				}
			};
			// The checked circle takes its fill from the accentColor resource, with the check_menu
			// image inside it.
			checkedMarker.SetDynamicResource (VisualElement.BackgroundColorProperty, "accentColor");
			checkedMarker.SetBinding (VisualElement.IsVisibleProperty, new Binding ("CheckState"));
			Grid.SetColumn (checkedMarker, 0);
			Grid.SetRow (checkedMarker, 0);
			Grid.SetRowSpan (checkedMarker, 6);
			details.Children.Add (checkedMarker);

			// This is built like the unchecked marker. It is added after both the unchecked and
			// checked markers, so while SelectionDisabled is true it draws over whichever of them
			// is visible.
			var disabledMarker = new RadBorder {
				BorderColor = Color.Black,
				BackgroundColor = Color.White,
				Padding = new Thickness (2),
				Margin = new Thickness (5, 3, 5, 0),
				BorderThickness = new Thickness (2),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				CornerRadius = new Thickness (20),
				HeightRequest = 20,
				WidthRequest = 20,
				Content = new RadBorder {
					BackgroundColor = Color.White,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					CornerRadius = new Thickness (20),
					HeightRequest = 20,
					WidthRequest = 20
				}
			};
			disabledMarker.SetBinding (VisualElement.IsVisibleProperty, new Binding ("SelectionDisabled"));
			Grid.SetColumn (disabledMarker, 0);
			Grid.SetRow (disabledMarker, 0);
			Grid.SetRowSpan (disabledMarker, 6);
			details.Children.Add (disabledMarker);

			var jobLabel = new Label { FontAttributes = FontAttributes.Bold };
			// Binding to "." passes the whole item to languageConverter with JobListJobLabel as
			// the parameter, so the text is produced by the converter and not read from an item
			// property.
			jobLabel.SetBinding (Label.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "JobListJobLabel"));
			jobLabel.SetDynamicResource (VisualElement.StyleProperty, "labelMediumMainStyle");
			Grid.SetRow (jobLabel, 0);
			Grid.SetColumn (jobLabel, 1);
			details.Children.Add (jobLabel);

			var jobSummary = new Label { FontAttributes = FontAttributes.Bold };
			// Row 0 holds the job label in column 1, this summary in column 2 and the state text
			// in column 3. Column 4 is left for the acknowledge button.
			jobSummary.SetBinding (Label.TextProperty, new Binding ("JobAndStageSummary"));
			jobSummary.SetDynamicResource (VisualElement.StyleProperty, "labelMediumAccentStyle");
			Grid.SetRow (jobSummary, 0);
			Grid.SetColumn (jobSummary, 2);
			details.Children.Add (jobSummary);

			var stateLabel = new Label {
				FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label)),
				FontAttributes = FontAttributes.Bold,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			// Both the text and its colour are derived from State, through separate converters.
			stateLabel.SetBinding (Label.TextProperty, new Binding ("State", converter: GetConverter ("manifestStateTextConverter")));
			stateLabel.SetBinding (Label.TextColorProperty, new Binding ("State", converter: GetConverter ("manifestStateColorConverter")));
			Grid.SetColumn (stateLabel, 3);
			Grid.SetRow (stateLabel, 0);
			details.Children.Add (stateLabel);

			var fromLabel = new Label { VerticalTextAlignment = TextAlignment.End };
			fromLabel.SetBinding (Label.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "JobListFromLabel"));
			fromLabel.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
			Grid.SetRow (fromLabel, 1);
			Grid.SetColumn (fromLabel, 1);
			details.Children.Add (fromLabel);

			// Rows 1 and 2 describe the collection: a caption and postcode on row 1, then the
			// address on row 2 spanning columns 1 to 3 and truncated at the tail.
			var collectionPostcode = new Label { VerticalTextAlignment = TextAlignment.End };
			// The dotted path walks Collection, then Address, then Postcode on the item. If any
			// step is null, the binding leaves the label without a value.
			collectionPostcode.SetBinding (Label.TextProperty, new Binding ("Collection.Address.Postcode"));
			collectionPostcode.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow (collectionPostcode, 1);
			Grid.SetColumn (collectionPostcode, 2);
			Grid.SetColumnSpan (collectionPostcode, 2);
			details.Children.Add (collectionPostcode);

			var collectionAddress = new Label {
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Start
			};
			collectionAddress.SetBinding (Label.TextProperty, new Binding ("Collection.Address.Value"));
			collectionAddress.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow (collectionAddress, 2);
			Grid.SetColumn (collectionAddress, 1);
			Grid.SetColumnSpan (collectionAddress, 3);
			details.Children.Add (collectionAddress);

			var toLabel = new Label { VerticalTextAlignment = TextAlignment.End };
			toLabel.SetBinding (Label.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "JobListToLabel"));
			toLabel.SetDynamicResource (VisualElement.StyleProperty, "labelSmallAlternativeStyle");
			Grid.SetRow (toLabel, 3);
			Grid.SetColumn (toLabel, 1);
			details.Children.Add (toLabel);

			// Rows 3 and 4 repeat the collection layout for the delivery side, using the Delivery
			// path.
			var deliveryPostcode = new Label { VerticalTextAlignment = TextAlignment.End };
			deliveryPostcode.SetBinding (Label.TextProperty, new Binding ("Delivery.Address.Postcode"));
			deliveryPostcode.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow (deliveryPostcode, 3);
			Grid.SetColumn (deliveryPostcode, 2);
			Grid.SetColumnSpan (deliveryPostcode, 2);
			details.Children.Add (deliveryPostcode);

			var deliveryAddress = new Label {
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Start
			};
			deliveryAddress.SetBinding (Label.TextProperty, new Binding ("Delivery.Address.Value"));
			deliveryAddress.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			Grid.SetRow (deliveryAddress, 4);
			Grid.SetColumn (deliveryAddress, 1);
			Grid.SetColumnSpan (deliveryAddress, 3);
			details.Children.Add (deliveryAddress);

			// Row 5 holds a horizontal stack with a coloured circle and the status description,
			// spanning columns 1 and 2.
			var statusLayout = new StackLayout {
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Orientation = StackOrientation.Horizontal
			};
			Grid.SetColumn (statusLayout, 1);
			Grid.SetColumnSpan (statusLayout, 2);
			Grid.SetRow (statusLayout, 5);
			var statusShape = new RadBorder {
				BorderColor = Color.Black,
				BorderThickness = new Thickness (2),
				CornerRadius = new Thickness (20),
				HeightRequest = 20,
				WidthRequest = 20
			};
			// ShapeBackgroundColorString is a string, so colorConverter turns it into the colour
			// for the circle's fill.
			statusShape.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("CurrentStatus.ShapeBackgroundColorString", converter: GetConverter ("colorConverter")));
			statusLayout.Children.Add (statusShape);
			var statusDescription = new Label {
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			statusDescription.SetBinding (Label.TextProperty, new Binding ("CurrentStatus.Description"));
			statusDescription.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			statusLayout.Children.Add (statusDescription);
			details.Children.Add (statusLayout);

			var jobType = new Label {
				FontAttributes = FontAttributes.Bold,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End
			};
			jobType.SetBinding (Label.TextProperty, new Binding ("FullJobType"));
			jobType.SetDynamicResource (VisualElement.StyleProperty, "labelSmallMainStyle");
			// The text colour is set after the style, and it comes from its own dynamic resource,
			// textEmphasiseColor.
			jobType.SetDynamicResource (Label.TextColorProperty, "textEmphasiseColor");
			Grid.SetColumn (jobType, 1);
			Grid.SetColumnSpan (jobType, 2);
			Grid.SetRow (jobType, 6);
			details.Children.Add (jobType);

			var acknowledgeButton = new LargeImageButton ();
			acknowledgeButton.SetBinding (LargeImageButton.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "JobListAcknowledgeLabel"));
			// The button uses the same State colour converter as the state text, so the two share
			// a colour.
			acknowledgeButton.SetBinding (LargeImageButton.ColorProperty, new Binding ("State", converter: GetConverter ("manifestStateColorConverter")));
			acknowledgeButton.SetBinding (VisualElement.IsVisibleProperty, new Binding ("State", converter: GetConverter ("manifestStateVisibilityConverter")));
			// The command is assigned once as a static value and not bound. Each cell shares it,
			// and only the parameter, bound to the whole item, tells the command which item was
			// tapped.
			acknowledgeButton.SetValue (LargeImageButton.CommandProperty, AllManifestItemsForLoadHelper.Acknowledge);
			acknowledgeButton.SetBinding (LargeImageButton.CommandParameterProperty, new Binding ("."));
			acknowledgeButton.SetValue (LargeImageButton.FontSizeProperty, (double?)9d);
			acknowledgeButton.SetValue (LargeImageButton.ImageSourceProperty, ImageSource.FromFile ("acknowledge"));
			// The button sits in column 4, spanning rows 0 to 2. The details button below takes
			// rows 3 to 5.
			Grid.SetColumn (acknowledgeButton, 4);
			Grid.SetRow (acknowledgeButton, 0);
			Grid.SetRowSpan (acknowledgeButton, 3);
			details.Children.Add (acknowledgeButton);

			var detailsButton = new LargeImageButton ();
			detailsButton.SetBinding (LargeImageButton.TextProperty, new Binding (".", converter: GetConverter ("languageConverter"), converterParameter: "JobListDetailsLabel"));
			detailsButton.SetValue (LargeImageButton.FontSizeProperty, (double?)9d);
			detailsButton.SetValue (LargeImageButton.ImageSourceProperty, ImageSource.FromFile ("details"));
			// Like acknowledge, this command is shared by every cell, and the tapped item is
			// passed as the parameter. Unlike acknowledge, this button has no visibility binding.
			detailsButton.SetValue (LargeImageButton.CommandProperty, AllManifestItemsForLoadHelper.Details);
			detailsButton.SetBinding (LargeImageButton.CommandParameterProperty, new Binding ("."));
			Grid.SetColumn (detailsButton, 4);
			Grid.SetRow (detailsButton, 3);
			Grid.SetRowSpan (detailsButton, 3);
			details.Children.Add (detailsButton);

			layout.Children.Add (details);

			// The separator fills row 1 of the outer grid, which is one unit high, under the
			// details content.
			var separator = new BoxView { HeightRequest = 1 };
			separator.SetDynamicResource (BoxView.ColorProperty, "titleBarColor");
			Grid.SetRow (separator, 1);
			layout.Children.Add (separator);

			// The fully built grid becomes the cell's view, and the cell is returned as an object.
			cell.View = layout;
			return cell;
		}

		/// <summary>
		/// The view's own Resources are checked first and Application.Current.Resources second, so
		/// a local entry overrides an application one with the same key. If the key exists in
		/// neither, the application indexer throws. If the value found is not an IValueConverter,
		/// the cast throws. These lookups run each time LoadDataTemplate builds a cell, not when a
		/// binding is evaluated.
		/// </summary>
		private IValueConverter GetConverter (string key) {
			if (Resources != null && Resources.TryGetValue (key, out var value)) {
				return (IValueConverter)value;
			}
			return (IValueConverter)Application.Current.Resources[key];
		}
	}
}
