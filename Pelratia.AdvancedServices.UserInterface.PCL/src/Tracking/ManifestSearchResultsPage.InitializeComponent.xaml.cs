using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class ManifestSearchResultsPage : global::Pelratia.Common.UI.BasicPage
    {
        /// <summary>
        /// These fields are assigned in InitializeComponent once each control is registered by
        /// name.
        /// </summary>
        private SearchBar searchBar;
        private global::Pelratia.Common.UI.ImageButton searchOptions;
        private ListView listViewManifests;

        /// <summary>
        /// Builds the page in code; names are registered before bindings resolve.
        /// </summary>
        private void InitializeComponent()
        {
            var searchBar = new SearchBar();
            var searchOptions = new global::Pelratia.Common.UI.ImageButton();
            var listViewManifests = new ListView(ListViewCachingStrategy.RecycleElement);

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("searchBar", searchBar);
            if (searchBar.StyleId == null)
                searchBar.StyleId = "searchBar";
            nameScope.RegisterName("searchOptions", searchOptions);
            if (searchOptions.StyleId == null)
                searchOptions.StyleId = "searchOptions";
            nameScope.RegisterName("listViewManifests", listViewManifests);
            if (listViewManifests.StyleId == null)
                listViewManifests.StyleId = "listViewManifests";
            this.searchBar = searchBar;
            this.searchOptions = searchOptions;
            this.listViewManifests = listViewManifests;

            Title = "Manifest Search Results";
            SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");

            var grid = new Grid { RowSpacing = 0d };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var searchGrid = new Grid();
            searchGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
            searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            searchBar.WidthRequest = 300d;
            searchBar.SetBinding(SearchBar.TextProperty, "FilterString");
            searchBar.SetBinding(SearchBar.PlaceholderProperty, "HintText");
            searchBar.SetBinding(SearchBar.SearchCommandProperty, "Filter");
            searchGrid.Children.Add(searchBar);

            searchOptions.SetValue(Grid.ColumnProperty, 1);
            searchOptions.SetValue(global::Pelratia.Common.UI.ImageButton.HasBackgroundProperty, false);
            searchOptions.SetValue(global::Pelratia.Common.UI.ImageButton.SourceProperty, new global::Pelratia.Common.UI.ImageSourceConverter().ConvertFromInvariantString("settings.png"));
            searchOptions.HeightRequest = 44d;
            searchOptions.WidthRequest = 44d;
            searchOptions.HorizontalOptions = LayoutOptions.Center;
            searchGrid.Children.Add(searchOptions);

            var topBorder = new BoxView();
            topBorder.SetDynamicResource(BoxView.ColorProperty, "contentBorderColor");
            topBorder.HeightRequest = 1d;
            Grid.SetColumnSpan(topBorder, 2);
            topBorder.VerticalOptions = LayoutOptions.Start;
            searchGrid.Children.Add(topBorder);

            var bottomBorder = new BoxView();
            bottomBorder.SetDynamicResource(BoxView.ColorProperty, "contentBorderColor");
            bottomBorder.HeightRequest = 1d;
            Grid.SetColumnSpan(bottomBorder, 2);
            bottomBorder.VerticalOptions = LayoutOptions.End;
            searchGrid.Children.Add(bottomBorder);

            grid.Children.Add(searchGrid);

            listViewManifests.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "SourceCollection");
            listViewManifests.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
            listViewManifests.RowHeight = 278;
            Grid.SetRow(listViewManifests, 1);
            listViewManifests.SeparatorVisibility = SeparatorVisibility.None;
            listViewManifests.IsPullToRefreshEnabled = true;
            listViewManifests.SetBinding(ListView.RefreshCommandProperty, "Refresh");
            listViewManifests.SetBinding(ListView.IsRefreshingProperty, "IsRefreshing", BindingMode.TwoWay);

            listViewManifests.ItemTemplate = new DataTemplate(CreateManifestCell);
            grid.Children.Add(listViewManifests);

            var accentLine = new BoxView();
            accentLine.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            Grid.SetRow(accentLine, 2);
            accentLine.HeightRequest = 1d;
            grid.Children.Add(accentLine);

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, "StatusLabel");
            statusLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarTextColor");
            Grid.SetRow(statusLabel, 3);
            statusLabel.HorizontalTextAlignment = TextAlignment.End;
            grid.Children.Add(statusLabel);

            Content = grid;
        }
    }
}
