/*
 * Builds, in code, a five-row view: a manual-entry strip, a selector header with previous and next
 * buttons, a grouped list, an activity-message strip and a footer button. Every dynamic part is
 * wired by binding path to properties and commands of the view's BindingContext. No BindingContext
 * is set here, so it is inherited from whatever hosts the view. The constructor runs
 * InitializeComponent once. That method creates the controls, registers their names, stores them
 * in fields, builds the layout and assigns Content last.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	[XamlFilePath("..\\..\\PCL\\Pelratia.AdvancedServices.UserInterface.PCL\\Drivers\\DefaultViews\\BarcodesView.xaml")]
	public partial class BarcodesView : ContentView
	{
		/// <summary>
		/// References to the named controls, so later code can reach them. They stay null until
		/// InitializeComponent assigns them.
		/// </summary>
		private Grid gridContent;
		private StackLayout stackManualAdd;
		private SmallImageButton btnLock;
		private Entry entryManualAdd;
		private SmallImageButton btnManualAdd;
		private Grid gridHeader;
		private SmallImageButton buttonLeftNavigate;
		private BoxView boxViewTap;
		private SmallImageButton buttonRightNavigate;
		private ListView listViewItems;
		private Button buttonComplete;
		public BarcodesView ()
		{
			InitializeComponent ();					
		}

		private void InitializeComponent ()
		{
			var content = new Grid ();
			var manualAddStack = new StackLayout ();
			var lockButton = new SmallImageButton ();
			var manualAddEntry = new Entry ();
			var manualAddButton = new SmallImageButton ();
			var header = new Grid ();
			var leftNavigateButton = new SmallImageButton ();
			var tapBox = new BoxView ();
			var rightNavigateButton = new SmallImageButton ();
			// RecycleElement reuses cells as rows scroll, so each cell must take all its state
			// from its bindings and not keep per-item values.
			var itemsList = new ListView (ListViewCachingStrategy.RecycleElement);
			var completeButton = new Button ();

			// Reuses a name scope already attached to this view, or creates one, so that the names
			// registered below can be found with FindByName.
			INameScope nameScope = NameScope.GetNameScope (this) ?? new NameScope ();
			NameScope.SetNameScope (this, nameScope);

			// Registers each element under its name and copies that name into StyleId only when
			// StyleId is null, so an existing StyleId is kept.
			void RegisterName (string name, Element element)
			{
				nameScope.RegisterName (name, element);
				if (element.StyleId == null)
					element.StyleId = name;
			}

			RegisterName ("gridContent", content);
			RegisterName ("stackManualAdd", manualAddStack);
			RegisterName ("btnLock", lockButton);
			RegisterName ("entryManualAdd", manualAddEntry);
			RegisterName ("btnManualAdd", manualAddButton);
			RegisterName ("gridHeader", header);
			RegisterName ("buttonLeftNavigate", leftNavigateButton);
			RegisterName ("boxViewTap", tapBox);
			RegisterName ("buttonRightNavigate", rightNavigateButton);
			RegisterName ("listViewItems", itemsList);
			RegisterName ("buttonComplete", completeButton);

			// The fields are assigned only after every name is registered.
			gridContent = content;
			stackManualAdd = manualAddStack;
			btnLock = lockButton;
			entryManualAdd = manualAddEntry;
			btnManualAdd = manualAddButton;
			gridHeader = header;
			buttonLeftNavigate = leftNavigateButton;
			boxViewTap = tapBox;
			buttonRightNavigate = rightNavigateButton;
			listViewItems = itemsList;
			buttonComplete = completeButton;

			// Resources
			var resources = new ResourceDictionary ();
			// Stored under a key in the root grid's resources, so descendants can look the
			// template up by that key.
			var manifestSelectionIndexItem = CreateManifestTemplate ();
			resources.Add ("manifestSelectionIndexItem", manifestSelectionIndexItem);
			content.Resources = resources;

			content.Padding = new Thickness (0, 0, 0, 0);
			content.ColumnSpacing = 0;
			content.RowSpacing = 0;
			// Row 0 sizes to the manual strip, row 1 is a fixed 60 for the header, row 2 takes the
			// remaining height for the list, row 3 sizes to the activity strip and row 4 is a
			// fixed 44 for the footer. Hiding the manual strip collapses its Auto row, but row 1
			// keeps its 60 units when the header is hidden.
			content.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			content.RowDefinitions.Add (new RowDefinition { Height = new GridLength (60) });
			content.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });
			content.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			content.RowDefinitions.Add (new RowDefinition { Height = new GridLength (44) });

			// Manual input
			manualAddStack.Orientation = StackOrientation.Vertical;
			// A dynamic resource rather than a fixed colour, so the background follows later
			// changes to the titleBarColor resource.
			manualAddStack.SetDynamicResource (VisualElement.BackgroundColorProperty, "titleBarColor");
			manualAddStack.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ManualInputVisible"));
			Grid.SetRow (manualAddStack, 0);
			manualAddStack.Spacing = 0;

			// Lays out, left to right, the lock button, the caption, the expanding entry and the
			// add button.
			var manualAddRow = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness (20, 0, 20, 0)
			};

			lockButton.SetBinding (SmallImageButton.CommandProperty, new Binding ("Unlock"));
			lockButton.HeightRequest = 44;
			lockButton.WidthRequest = 44;
			lockButton.HorizontalOptions = LayoutOptions.End;
			// The lock button shows only when HideManualInputUI is true, and tapping it runs the
			// Unlock command.
			lockButton.SetBinding (VisualElement.IsVisibleProperty, new Binding ("HideManualInputUI"));
			lockButton.SetValue (SmallImageButton.ImageSourceProperty, ImageSource.FromFile ("lock_menu.png"));
			manualAddRow.Children.Add (lockButton);

			manualAddRow.Children.Add (new Label
			{
				Text = "Barcode Input: ",
				VerticalTextAlignment = TextAlignment.Center
			});

			// Entry.Text binds two-way by default, so typed text is written back to ManualInput,
			// where the Add command can read it.
			manualAddEntry.SetBinding (Entry.TextProperty, new Binding ("ManualInput"));
			manualAddEntry.SetBinding (VisualElement.IsEnabledProperty, new Binding ("ManualInputEnabled"));
			manualAddEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
			manualAddRow.Children.Add (manualAddEntry);

			manualAddButton.SetBinding (SmallImageButton.CommandProperty, new Binding ("Add"));
			manualAddButton.HeightRequest = 44;
			manualAddButton.WidthRequest = 44;
			// Uses the same ManualInputEnabled path as the entry, so the entry and the add button
			// enable and disable together.
			manualAddButton.SetBinding (VisualElement.IsEnabledProperty, new Binding ("ManualInputEnabled"));
			manualAddButton.HorizontalOptions = LayoutOptions.End;
			manualAddButton.SetValue (SmallImageButton.ImageSourceProperty, ImageSource.FromFile ("plus_menu.png"));
			manualAddRow.Children.Add (manualAddButton);

			manualAddStack.Children.Add (manualAddRow);

			var manualAddSeparator = new BoxView { HeightRequest = 1 };
			manualAddSeparator.SetDynamicResource (BoxView.ColorProperty, "accentColor");
			manualAddStack.Children.Add (manualAddSeparator);

			content.Children.Add (manualAddStack);

			// Manifest selector
			header.SetDynamicResource (VisualElement.BackgroundColorProperty, "accentColor");
			header.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ManifestSelectorRequired"));
			Grid.SetRow (header, 1);
			header.Padding = new Thickness (2, 0);
			// A 60-unit column holds each arrow button, and the middle column takes the rest for
			// the picker.
			header.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (60) });
			header.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
			header.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (60) });

			leftNavigateButton.SetBinding (SmallImageButton.CommandProperty, new Binding ("MovePreviousManifest"));
			Grid.SetColumn (leftNavigateButton, 0);
			leftNavigateButton.SetValue (SmallImageButton.ImageSourceProperty, ImageSource.FromFile ("arrow_left_menu.png"));
			leftNavigateButton.HeightRequest = 44;
			leftNavigateButton.WidthRequest = 44;
			leftNavigateButton.HorizontalOptions = LayoutOptions.Center;
			leftNavigateButton.VerticalOptions = LayoutOptions.Center;
			header.Children.Add (leftNavigateButton);

			var manifestGrid = new Grid
			{
				Padding = new Thickness (8, 2),
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn (manifestGrid, 1);

			var manifestPicker = new ThemedPicker ();
			// The picker shows the IndexSummary of SelectedManifest and uses the theme's
			// alternative text colour on the accent background.
			manifestPicker.SetBinding (Editor.TextProperty, new Binding ("SelectedManifest.IndexSummary"));
			manifestPicker.SetDynamicResource (Editor.TextColorProperty, "textAlternativeColor");
			manifestPicker.SetValue (Editor.FontSizeProperty, 14d);
			manifestPicker.SetDynamicResource (VisualElement.BackgroundColorProperty, "accentColor");
			manifestPicker.HorizontalOptions = LayoutOptions.CenterAndExpand;
			manifestPicker.WidthRequest = 250;
			manifestGrid.Children.Add (manifestPicker);

			// Added after the picker in the same grid cell, so this transparent box is drawn on
			// top of the picker. It is reachable through the boxViewTap field.
			tapBox.Color = Color.Transparent;
			manifestGrid.Children.Add (tapBox);

			header.Children.Add (manifestGrid);

			// MovePreviousManifest and MoveNextManifest drive the left and right arrows, so
			// stepping through manifests is handled in the view model.
			rightNavigateButton.SetBinding (SmallImageButton.CommandProperty, new Binding ("MoveNextManifest"));
			Grid.SetColumn (rightNavigateButton, 2);
			rightNavigateButton.SetValue (SmallImageButton.ImageSourceProperty, ImageSource.FromFile ("arrow_right_menu.png"));
			rightNavigateButton.HeightRequest = 44;
			rightNavigateButton.WidthRequest = 44;
			rightNavigateButton.HorizontalOptions = LayoutOptions.Center;
			rightNavigateButton.VerticalOptions = LayoutOptions.Center;
			header.Children.Add (rightNavigateButton);

			content.Children.Add (header);

			// Items
			itemsList.IsGroupingEnabled = true;
			itemsList.GroupDisplayBinding = new Binding ("GroupTitle");
			Grid.SetRow (itemsList, 2);
			// Uneven rows let each cell size itself from its content rather than from a shared row
			// height.
			itemsList.HasUnevenRows = true;

			var groupHeaderTemplate = CreateJobGroupHeaderTemplate ();
			itemsList.GroupHeaderTemplate = groupHeaderTemplate;

			// A factory template calls LoadDataTemplate each time the list needs a new cell.
			var itemTemplate = new DataTemplate (new BarcodeCellTemplate ().LoadDataTemplate);
			itemsList.ItemTemplate = itemTemplate;

			content.Children.Add (itemsList);

			// Activity message
			var activityGrid = new Grid { RowSpacing = 0 };
			Grid.SetRow (activityGrid, 3);
			// The strip's background is bound to ActivityMessageColor, so the view model can
			// signal state by colour as well as by text.
			activityGrid.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("ActivityMessageColor"));
			// Row 0 is a 1-unit separator line, and row 1 sizes to the message label.
			activityGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
			activityGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			activityGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

			var activitySeparator = new BoxView { HeightRequest = 1 };
			activitySeparator.SetDynamicResource (BoxView.ColorProperty, "accentColor");
			Grid.SetRow (activitySeparator, 0);
			Grid.SetColumn (activitySeparator, 0);
			activityGrid.Children.Add (activitySeparator);

			var activityLabel = new Label
			{
				VerticalOptions = LayoutOptions.Center,
				FontAttributes = FontAttributes.Bold
			};
			activityLabel.SetBinding (Label.TextProperty, new Binding ("ActivityMessage"));
			Grid.SetRow (activityLabel, 1);
			Grid.SetColumn (activityLabel, 0);
			// The Large named size is resolved per platform rather than fixed in units.
			activityLabel.FontSize = Device.GetNamedSize (NamedSize.Large, typeof (Label));
			activityGrid.Children.Add (activityLabel);

			content.Children.Add (activityGrid);

			// Footer
			var footer = new Grid ();
			Grid.SetRow (footer, 4);
			footer.SetDynamicResource (VisualElement.BackgroundColorProperty, "titleBarColor");
			// A single star column and a single star row make the button fill the footer's full
			// width and its 44-unit height.
			footer.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (50, GridUnitType.Star) });
			footer.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });

			completeButton.SetDynamicResource (VisualElement.BackgroundColorProperty, "titleBarColor");
			// The button's text is set once here and is not bound.
			completeButton.Text = "";
			footer.Children.Add (completeButton);

			content.Children.Add (footer);

			// Content is assigned only after the whole tree is built, so the view receives the
			// complete layout at once.
			Content = content;
		}
    }
}
