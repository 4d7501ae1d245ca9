/*
 * Builds the message list view in code rather than markup. A header grid is built and stored in
 * this view's resources under "backdropHeader" instead of being shown. The content grid stacks an
 * empty-state label under a RadListView in one cell, with a close bar below them. Bindings read
 * SourceCollection, NoMessagesLabelVisible, NewMessage and Close from the BindingContext, and
 * visible text goes through the application's languageConverter.
 */
using Pelratia.Common.Converters;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessagesListView : ContentView
	{
		/// <summary>
		/// Assigned while InitializeComponent builds the tree; the item template factory reads
		/// radListViewItems, so it must be set before any item is realized.
		/// </summary>
		private Button buttonClose;
		private SmallImageButton buttonNew;
		private Grid gridCloseSection;
		private Label noMessagesLabel;
		private RadListView radListViewItems;

		public MessagesListView ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// DataTemplate calls this each time it needs content for an item, passing the list and
		/// this view as parentValues; by then InitializeComponent has already assigned
		/// radListViewItems.
		/// </summary>
		private object LoadMessageItemTemplate () => new MessageItemTemplate { parentValues = new object[] { radListViewItems, this } }.LoadDataTemplate ();

		private void InitializeComponent ()
		{
			// Resources.Add throws on a duplicate key, so InitializeComponent must run once per
			// instance.
			Resources.Add ("AesEncrytedTextConverter", new AesEncrytedTextConverter ());
			Resources.Add ("UtcDateTimeConverter", new UtcDateTimeConverter ());

			// The indexer throws if the key is absent, so both converters must exist in the
			// application resources before this view is constructed.
			var languageConverter = (IValueConverter) Application.Current.Resources ["languageConverter"];
			var iconColorConverter = (IValueConverter) Application.Current.Resources ["iconColorConverter"];

			// Header shown above the list
			var backdropHeader = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
			// These attached values only take effect when the header is later placed into a parent
			// Grid.
			Grid.SetRow (backdropHeader, 0);
			Grid.SetColumn (backdropHeader, 0);
			backdropHeader.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			backdropHeader.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });

			var titleLabel = new Label {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				FontAttributes = FontAttributes.Bold
			};
			// Path "." binds to the BindingContext itself, so the text is converted again whenever
			// the context changes.
			titleLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "MessagesListTitle"));
			titleLabel.SetDynamicResource (StyleProperty, "labelMediumMainStyle");
			backdropHeader.Children.Add (titleLabel, 0, 0);

			buttonNew = new SmallImageButton { HeightRequest = 44, WidthRequest = 44, StyleId = "buttonNew" };
			// Binding to the button's own BackgroundColor re-runs the converter, with "plus" as
			// parameter, whenever a style changes that colour.
			buttonNew.SetBinding (SmallImageButton.ImageSourceProperty, new Binding ("BackgroundColor", converter: iconColorConverter, converterParameter: "plus", source: buttonNew));
			buttonNew.SetBinding (SmallImageButton.CommandProperty, "NewMessage");
			backdropHeader.Children.Add (buttonNew, 1, 0);

			Resources.Add ("backdropHeader", backdropHeader);

			// Main content
			var mainGrid = new Grid { RowSpacing = 0 };
			// Row 0 takes all leftover height and row 1 sizes to the 44-high close bar.
			mainGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });
			mainGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			mainGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });

			noMessagesLabel = new Label {
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				StyleId = "noMessagesLabel"
			};
			noMessagesLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "MessagesListNoMessages"));
			noMessagesLabel.SetBinding (IsVisibleProperty, "NoMessagesLabelVisible");
			noMessagesLabel.SetDynamicResource (StyleProperty, "labelHeaderMainStyle");
			mainGrid.Children.Add (noMessagesLabel, 0, 0);

			radListViewItems = new RadListView {
				SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None,
				ItemStyle = new ListViewItemStyle {
					BackgroundColor = Color.Transparent,
					BorderLocation = Location.None
				},
				ItemTemplate = new DataTemplate (LoadMessageItemTemplate),
				StyleId = "radListViewItems"
			};
			radListViewItems.SetBinding (RadListView.ItemsSourceProperty, "SourceCollection");
			// Shares cell 0,0 with the label and is added after it, so it is drawn above it.
			mainGrid.Children.Add (radListViewItems, 0, 0);

			gridCloseSection = new Grid { HeightRequest = 44, StyleId = "gridCloseSection" };
			gridCloseSection.SetDynamicResource (BackgroundColorProperty, "titleBarColor");
			// As the only star column, weight 50 still spans the full width.
			gridCloseSection.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (50, GridUnitType.Star) });
			gridCloseSection.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });

			buttonClose = new Button { StyleId = "buttonClose" };
			buttonClose.SetBinding (Button.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "MessagesListClose"));
			buttonClose.SetBinding (Button.CommandProperty, "Close");
			gridCloseSection.Children.Add (buttonClose);

			mainGrid.Children.Add (gridCloseSection, 0, 1);

			// Content is set last, once the whole tree and its bindings are in place.
			Content = mainGrid;
		}
	}
}
