/*
 * Builds the arrivals board view entirely in code. The constructor's InitializeComponent registers
 * an item template and a header grid as view resources, then places two list views in one
 * star-sized grid row as the view's content. The header's search bar, two icon buttons and
 * two-segment control bind by property path to the view's binding context. Both list views come
 * from one helper and differ only in items path, starting visibility and item template; the
 * pending list starts visible and the arrived list hidden.
 */
using System;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    public partial class ArrivalsBoardView : ContentView
    {
        private SearchBar searchBar;
        private SmallImageButton searchOptions;
        private SmallImageButton filterOptions;
        private RadSegmentedControl segmentControl;
        private Grid gridLayout;
        private RadListView arrivalsBoardPendingListView;
        private RadListView arrivalsBoardArrivedListView;

        public ArrivalsBoardView()
        {
InitializeComponent();
        }

        /// <summary>
        /// The header is stored as a resource, not added to the grid, and its controls reach the
        /// fields only as a side effect of CreateBackdropHeader. Both lists share row 0 and
        /// overlap, so visibility decides which one shows. The pending template comes from a
        /// lambda, so CreatePendingJobTemplate runs again each time item content is created.
        /// </summary>
        private void InitializeComponent()
        {
            Resources.Add("arrivalsBoardDataTemplate", new DataTemplate(LoadArrivalsBoardItemTemplate));
            Resources.Add("backdropHeader", CreateBackdropHeader());

            gridLayout = new Grid();
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            arrivalsBoardPendingListView = CreateArrivalsListView("ArrivalsBoardItemsPending", true, () => CreatePendingJobTemplate().CreateContent());
            gridLayout.Children.Add(arrivalsBoardPendingListView);

            arrivalsBoardArrivedListView = CreateArrivalsListView("ArrivalsBoardItemsArrived", false, LoadArrivedJobTemplate);
            gridLayout.Children.Add(arrivalsBoardArrivedListView);

            Content = gridLayout;
        }

        private Grid CreateBackdropHeader()
        {
            var header = new Grid();
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // Two fixed 44-unit columns fit the 44 by 44 buttons, and column 0 takes the remaining
            // width.
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
            header.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(44) });
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            searchBar = new SearchBar { WidthRequest = 300 };
            Grid.SetRow(searchBar, 0);
            Grid.SetColumn(searchBar, 0);
            searchBar.SetBinding(SearchBar.TextProperty, "FilterString");
            searchBar.SetBinding(SearchBar.PlaceholderProperty, "HintText");
            searchBar.SetBinding(SearchBar.SearchCommandProperty, "Filter");
            header.Children.Add(searchBar);

            searchOptions = new SmallImageButton();
            Grid.SetRow(searchOptions, 0);
            Grid.SetColumn(searchOptions, 1);
            // The icon is derived from the button's own Color through the application-level
            // converter with this parameter, so that converter resource must exist before this
            // runs.
            searchOptions.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("Color",
                converter: (IValueConverter)Application.Current.Resources["iconColorConverter"],
                converterParameter: "sidemenu_settings",
                source: searchOptions));
            searchOptions.SetBinding(SmallImageButton.CommandProperty, "OpenSearchType");
            searchOptions.HeightRequest = 44;
            searchOptions.WidthRequest = 44;
            searchOptions.HorizontalOptions = LayoutOptions.Center;
            header.Children.Add(searchOptions);

            filterOptions = new SmallImageButton();
            Grid.SetRow(filterOptions, 0);
            Grid.SetColumn(filterOptions, 2);
            filterOptions.SetBinding(SmallImageButton.ImageSourceProperty, "FilterImage");
            filterOptions.SetBinding(SmallImageButton.CommandProperty, "OpenFilterOptions");
            filterOptions.HeightRequest = 44;
            filterOptions.WidthRequest = 44;
            filterOptions.HorizontalOptions = LayoutOptions.Center;
            header.Children.Add(filterOptions);

            // Index 0 selects "Arrivals due", which matches the pending list being the visible one
            // at start.
            segmentControl = new RadSegmentedControl
            {
                HeightRequest = 40,
                Margin = new Thickness(10, 0, 10, 0),
                SelectedIndex = 0,
                VerticalOptions = LayoutOptions.Center,
                ItemsSource = new string[] { "Arrivals due", "Arrived" }
            };
            Grid.SetRow(segmentControl, 1);
            Grid.SetColumn(segmentControl, 0);
            // Spans all three columns so the segments run under both the search bar and the
            // buttons.
            Grid.SetColumnSpan(segmentControl, 3);
            header.Children.Add(segmentControl);

            return header;
        }

        private RadListView CreateArrivalsListView(string itemsPath, bool isVisible, Func<object> loadItemTemplate)
        {
            // With selection off, tapping an item selects nothing.
            var listView = new RadListView
            {
                IsVisible = isVisible,
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None
            };
            Grid.SetRow(listView, 0);
            listView.SetBinding(RadListView.ItemsSourceProperty, itemsPath);

            var layout = new ListViewGridLayout();
            // The source is the list view itself, so the path goes through its BindingContext, and
            // the column count and item height follow the view model's ColumnSpan and ItemHeight.
            layout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: listView));
            layout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: listView));
            listView.LayoutDefinition = layout;

            listView.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Telerik.XamarinForms.Common.Location.None
            };

            // The DataTemplate calls loadItemTemplate each time it creates item content.
            listView.ItemTemplate = new DataTemplate(loadItemTemplate);

            return listView;
        }
    }
}
