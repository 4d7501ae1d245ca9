/*
 * Builds the job list screen entirely in code as a four-row grid: a header with a round select-all
 * marker, a bound title and a localized subheader, then a thin separator, a list area, and a
 * footer with two command buttons. Every binding is a path resolved against the inherited
 * BindingContext, and localized texts pass that whole context through the application's shared
 * language converter with a text key. Each list row comes from a JobItemTemplateLoader that is
 * given references to the template, the list, the root grid and this view.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	public partial class JobListView : ContentView
	{
		/// <summary>
		/// Visible only while the bound SelectAllJobsEnabled value is true.
		/// </summary>
		private Frame frameSelectAll;
		/// <summary>
		/// Starts hidden and shares row 2 with the list, so making it visible places it over the
		/// list area.
		/// </summary>
		private Label noUncompletedJobsLabel;
		private ListView listViewItems;
		private Pelratia.Common.UI.ImageButton buttonReturn;
		private Pelratia.Common.UI.ImageButton buttonNext;

		public JobListView ()
		{
			// Every field is assigned inside this call, so the fields are null until it returns.
			InitializeComponent ();
		}

		private void InitializeComponent ()
		{
			// The indexer throws if no "languageConverter" resource is registered, and the cast
			// fails if the resource is not an IValueConverter, so the application must define it
			// before this view is constructed.
			var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

			// Rows in order are the auto-sized header, a fixed 1-unit separator, the list taking
			// all remaining height, and the auto-sized footer.
			var rootGrid = new Grid ();
			rootGrid.RowSpacing = 0;
			rootGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			rootGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1) });
			rootGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });
			rootGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			rootGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });

			// Header
			var headerGrid = new Grid ();
			headerGrid.SetDynamicResource (VisualElement.BackgroundColorProperty, "darkBackgroundColor");
			headerGrid.Padding = new Thickness (5);
			headerGrid.RowSpacing = 0;
			headerGrid.ColumnSpacing = 0;
			Grid.SetRow (headerGrid, 0);
			Grid.SetColumn (headerGrid, 0);
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			headerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
			headerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });

			frameSelectAll = new Frame ();
			frameSelectAll.BackgroundColor = Color.Black;
			frameSelectAll.HasShadow = false;
			frameSelectAll.SetBinding (VisualElement.IsVisibleProperty, "SelectAllJobsEnabled");
			Grid.SetRow (frameSelectAll, 0);
			// Spanning both header rows keeps the marker vertically centred beside the title and
			// subheader together.
			Grid.SetRowSpan (frameSelectAll, 2);
			Grid.SetColumn (frameSelectAll, 0);
			frameSelectAll.Padding = new Thickness (2);
			frameSelectAll.VerticalOptions = LayoutOptions.Center;
			frameSelectAll.HorizontalOptions = LayoutOptions.Center;
			frameSelectAll.Margin = new Thickness (5);
			// A radius of half the 20-unit size makes the frame a circle; the inner frame does the
			// same with 18 and 9.
			frameSelectAll.CornerRadius = 10f;
			frameSelectAll.HeightRequest = 20;
			frameSelectAll.WidthRequest = 20;

			var checkFrame = new Frame ();
			checkFrame.BackgroundColor = Color.White;
			checkFrame.VerticalOptions = LayoutOptions.Center;
			checkFrame.HorizontalOptions = LayoutOptions.Center;
			checkFrame.Padding = new Thickness (2);
			checkFrame.HeightRequest = 18;
			checkFrame.WidthRequest = 18;
			checkFrame.CornerRadius = 9f;

			var checkImage = new Image ();
			checkImage.Source = "check";
			checkImage.Aspect = Aspect.AspectFit;
			checkImage.HeightRequest = 18;
			checkImage.WidthRequest = 18;
			checkImage.VerticalOptions = LayoutOptions.Center;
			checkImage.HorizontalOptions = LayoutOptions.Center;

			checkFrame.Content = checkImage;
			frameSelectAll.Content = checkFrame;
			headerGrid.Children.Add (frameSelectAll);

			var titleLabel = new Label ();
			titleLabel.SetBinding (Label.TextProperty, "SectionTitle");
			Grid.SetRow (titleLabel, 0);
			Grid.SetColumn (titleLabel, 1);
			titleLabel.FontAttributes = FontAttributes.Bold;
			titleLabel.FontSize = Device.GetNamedSize (NamedSize.Medium, titleLabel);
			titleLabel.Margin = new Thickness (5, 2);
			titleLabel.SetDynamicResource (VisualElement.StyleProperty, "labelDarkHeaderStyle");
			headerGrid.Children.Add (titleLabel);

			var subHeaderLabel = new Label ();
			// The "." path hands the whole BindingContext to the converter together with the key,
			// so the text is produced again only when the context object itself changes.
			subHeaderLabel.SetBinding (Label.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "JobListTextSubHeader"));
			Grid.SetRow (subHeaderLabel, 1);
			Grid.SetColumn (subHeaderLabel, 1);
			subHeaderLabel.FontSize = Device.GetNamedSize (NamedSize.Small, subHeaderLabel);
			subHeaderLabel.Margin = new Thickness (5, 2);
			subHeaderLabel.SetDynamicResource (VisualElement.StyleProperty, "labelMediumDarkStyle");
			headerGrid.Children.Add (subHeaderLabel);

			rootGrid.Children.Add (headerGrid);

			var separator = new BoxView ();
			separator.SetDynamicResource (BoxView.ColorProperty, "lightAccentColor");
			separator.HeightRequest = 1;
			separator.HorizontalOptions = LayoutOptions.FillAndExpand;
			Grid.SetRow (separator, 1);
			Grid.SetColumn (separator, 0);
			rootGrid.Children.Add (separator);

			// Job list
			noUncompletedJobsLabel = new Label ();
			// Its text comes from the bound UncompletedjobMessage value; the property name is
			// case-sensitive and must match exactly.
			noUncompletedJobsLabel.SetBinding (Label.TextProperty, "UncompletedjobMessage");
			noUncompletedJobsLabel.IsVisible = false;
			Grid.SetRow (noUncompletedJobsLabel, 2);
			noUncompletedJobsLabel.SetDynamicResource (VisualElement.StyleProperty, "labelDarkHeaderStyle");
			noUncompletedJobsLabel.HorizontalTextAlignment = TextAlignment.Center;
			noUncompletedJobsLabel.VerticalTextAlignment = TextAlignment.Center;
			rootGrid.Children.Add (noUncompletedJobsLabel);

			// RecycleElement reuses cell instances for different items, so row content has to
			// follow BindingContext changes rather than being filled in once.
			listViewItems = new ListView (ListViewCachingStrategy.RecycleElement);
			Grid.SetRow (listViewItems, 2);
			listViewItems.HasUnevenRows = false;
			// With uneven rows turned off, every row is drawn at this fixed height of 147
			// regardless of its content.
			listViewItems.RowHeight = 147;
			listViewItems.BackgroundColor = Color.Transparent;
			listViewItems.SetBinding (ItemsView<Cell>.ItemsSourceProperty, "SourceCollection");
			listViewItems.SeparatorVisibility = SeparatorVisibility.None;

			var jobTemplateLoader = new JobItemTemplateLoader ();
			// The loader method runs each time the list needs a new cell, not here, which is why
			// its fields can still be filled in on the next lines.
			var jobTemplate = new DataTemplate (jobTemplateLoader.LoadDataTemplate);
			// The template must exist before it can be placed in this array; the values have to be
			// set before the list starts creating cells.
			jobTemplateLoader.parentValues = new object[] { jobTemplate, listViewItems, rootGrid, this };
			jobTemplateLoader.root = this;
			listViewItems.ItemTemplate = jobTemplate;
			rootGrid.Children.Add (listViewItems);

			// Footer
			var footerGrid = new Grid ();
			Grid.SetRow (footerGrid, 3);
			footerGrid.ColumnSpacing = 0;
			footerGrid.SetDynamicResource (VisualElement.BackgroundColorProperty, "darkAccentColor");
			footerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			// The 1-unit middle column holds the divider, and the two star columns on either side
			// share the remaining width equally between the buttons.
			footerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1) });
			footerGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			footerGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Star) });

			buttonReturn = new Pelratia.Common.UI.ImageButton ();
			Grid.SetColumn (buttonReturn, 0);
			// Tapping runs the Close command from the BindingContext; if that property is missing
			// the button has no command.
			buttonReturn.SetBinding (Button.CommandProperty, "Close");
			buttonReturn.SetBinding (Button.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "JobListReturnLabel"));
			buttonReturn.TextColor = Color.White;
			footerGrid.Children.Add (buttonReturn);

			var footerDivider = new BoxView ();
			footerDivider.SetDynamicResource (BoxView.ColorProperty, "darkBackgroundColor");
			Grid.SetColumn (footerDivider, 1);
			footerGrid.Children.Add (footerDivider);

			buttonNext = new Pelratia.Common.UI.ImageButton ();
			Grid.SetColumn (buttonNext, 2);
			// Tapping runs the NavigateToProgressScreen command from the BindingContext.
			buttonNext.SetBinding (Button.CommandProperty, "NavigateToProgressScreen");
			buttonNext.SetBinding (Button.TextProperty, new Binding (".", converter: languageConverter, converterParameter: "JobListProgressLabel"));
			buttonNext.TextColor = Color.White;
			footerGrid.Children.Add (buttonNext);

			rootGrid.Children.Add (footerGrid);

			// Assigned last, so the view shows a tree that is already complete.
			Content = rootGrid;
		}
	}
}
