using System.CodeDom.Compiler;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	public partial class JobListView : ContentView
	{
		private SearchBar searchBar;
		private SmallImageButton searchOptions;
		private RadListView radListView;
		private Grid gridCloseSection;
		private Button buttonClose;

		#pragma warning disable
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			searchBar = new SearchBar();
			searchOptions = new SmallImageButton();
			radListView = new RadListView();
			gridCloseSection = new Grid();
			buttonClose = new Button();

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("searchBar", searchBar);
			if (searchBar.StyleId == null)
				searchBar.StyleId = "searchBar";
			nameScope.RegisterName("searchOptions", searchOptions);
			if (searchOptions.StyleId == null)
				searchOptions.StyleId = "searchOptions";
			nameScope.RegisterName("radListView", radListView);
			if (radListView.StyleId == null)
				radListView.StyleId = "radListView";
			nameScope.RegisterName("gridCloseSection", gridCloseSection);
			if (gridCloseSection.StyleId == null)
				gridCloseSection.StyleId = "gridCloseSection";
			nameScope.RegisterName("buttonClose", buttonClose);
			if (buttonClose.StyleId == null)
				buttonClose.StyleId = "buttonClose";

			// Search header, kept as a resource for the hosting page
			var backdropHeader = new Grid();
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
			backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			searchBar.WidthRequest = 300;
			searchBar.SetBinding(SearchBar.TextProperty, "FilterString");
			searchBar.SetBinding(SearchBar.PlaceholderProperty, "HintText");
			searchBar.SetBinding(SearchBar.SearchCommandProperty, "Filter");
			backdropHeader.Children.Add(searchBar);

			Grid.SetColumn(searchOptions, 1);
			searchOptions.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color",
				converter: (IValueConverter)Application.Current.Resources["iconColorConverter"],
				converterParameter: "sidemenu_settings",
				source: searchOptions));
			searchOptions.SetBinding(SmallImageButton.CommandProperty, "OpenSearchType");
			searchOptions.HeightRequest = 44;
			searchOptions.WidthRequest = 44;
			searchOptions.HorizontalOptions = LayoutOptions.Center;
			backdropHeader.Children.Add(searchOptions);

			Resources.Add("backdropHeader", backdropHeader);

			// Content
			var contentGrid = new Grid();
			contentGrid.RowSpacing = 0;
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			radListView.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;
			Grid.SetRow(radListView, 0);
			radListView.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
			radListView.IsPullToRefreshEnabled = true;

			var listLayout = new ListViewGridLayout();
			listLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListView));
			listLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListView));
			radListView.LayoutDefinition = listLayout;

			var itemStyle = new ListViewItemStyle();
			itemStyle.BackgroundColor = Color.Transparent;
			itemStyle.BorderLocation = Telerik.XamarinForms.Common.Location.None;
			radListView.ItemStyle = itemStyle;

			radListView.ItemTemplate = CreateJobItemTemplate();
			contentGrid.Children.Add(radListView);

			var separator = new BoxView();
			separator.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
			separator.HorizontalOptions = LayoutOptions.FillAndExpand;
			Grid.SetRow(separator, 1);
			contentGrid.Children.Add(separator);

			var statusLabel = new Label();
			statusLabel.SetBinding(Label.TextProperty, "StatusLabel");
			Grid.SetRow(statusLabel, 2);
			statusLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
			statusLabel.Padding = new Thickness(5);
			statusLabel.HorizontalTextAlignment = TextAlignment.End;
			contentGrid.Children.Add(statusLabel);

			Grid.SetRow(gridCloseSection, 3);
			gridCloseSection.HeightRequest = 44;
			gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
			gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
			gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			buttonClose.Text = "Done";
			buttonClose.SetBinding(Button.CommandProperty, "Navigate");
			buttonClose.CommandParameter = "Close";
			gridCloseSection.Children.Add(buttonClose);
			contentGrid.Children.Add(gridCloseSection);

			Content = contentGrid;
		}
		#pragma warning restore
	}
}
