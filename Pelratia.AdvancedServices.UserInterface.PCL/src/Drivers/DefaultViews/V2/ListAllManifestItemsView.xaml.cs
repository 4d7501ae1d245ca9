/*
 * Builds the view in code: a message label and a manifest list share the top row, and a footer
 * holds a Next button bound to NavigateToProgressScreen, with text from the language converter.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class ListAllManifestItemsView : ContentView
	{
		private Label noUncompletedJobsLabel;
		private RadListView radListViewItems;
		private Button buttonNext;

        public ListAllManifestItemsView()
		{
			// Application.Current.Resources must already hold "languageConverter" when this runs.
			InitializeComponent ();
            
        }

		/// <summary>
		/// The label and list share the star row; the footer fills the auto-height row below.
		/// </summary>
		private void InitializeComponent()
		{
			var layoutGrid = new Grid { RowSpacing = 0d };
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			layoutGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			noUncompletedJobsLabel = new Label
			{
				StyleId = "noUncompletedJobsLabel",
				IsVisible = false,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			noUncompletedJobsLabel.SetBinding(Label.TextProperty, "UncompletedjobMessage");
			noUncompletedJobsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
			layoutGrid.Children.Add(noUncompletedJobsLabel);

			radListViewItems = new RadListView
			{
				StyleId = "radListViewItems",
				SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None
			};
			radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
			var itemTemplate = new DataTemplate(LoadDataTemplate);
			radListViewItems.ItemTemplate = itemTemplate;
			layoutGrid.Children.Add(radListViewItems);

			var footerGrid = new Grid { ColumnSpacing = 0d };
			Grid.SetRow(footerGrid, 1);
			footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonNext = new Button { StyleId = "buttonNext" };
			buttonNext.SetBinding(Button.CommandProperty, "NavigateToProgressScreen");
			var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];
			buttonNext.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobListProgressLabel"));
			footerGrid.Children.Add(buttonNext);

			layoutGrid.Children.Add(footerGrid);

			Content = layoutGrid;
		}
      
    }
}
