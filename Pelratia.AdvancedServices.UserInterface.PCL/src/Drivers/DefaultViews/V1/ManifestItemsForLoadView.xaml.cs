/*
 * Lays out a filterable job list. The search text and command bind to FilterString and Filter, the
 * list shows SourceCollection rows through LoadDataTemplate with selection turned off, and a
 * button bar sits below the list.
 */
using System;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataControls;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class ManifestItemsForLoadView : ContentView
    {
        private SearchBar searchBar;
        private RadListView radListViewItems;
        private Label noUncompletedJobsLabel;
        private Button buttonProgressLoad;

        /// <summary>
        /// Builds the layout in code: hint, search, list and empty-message overlapping in the star
        /// row, and a fixed 44-unit button bar.
        /// </summary>
        private void InitializeComponent()
        {
            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = new OnPlatform<GridLength>
                {
                    iOS = new GridLength(44),
                    Android = new GridLength(55),
                    WinPhone = new GridLength(55)
                }
            });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            var hintGrid = new Grid();
            hintGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowHint");
            hintGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(hintGrid, 0);
            Grid.SetColumn(hintGrid, 0);

            var hintStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(5, 2)
            };

            var hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, "HintText");
            hintLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
            hintLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            hintStack.Children.Add(hintLabel);
            hintGrid.Children.Add(hintStack);
            mainGrid.Children.Add(hintGrid);

            searchBar = new SearchBar
            {
                StyleId = "searchBar",
                WidthRequest = 300,
                Placeholder = "Job Number"
            };
            Grid.SetRow(searchBar, 1);
            searchBar.SetBinding(SearchBar.TextProperty, "FilterString");
            searchBar.SetBinding(SearchBar.SearchCommandProperty, "Filter");
            mainGrid.Children.Add(searchBar);

            noUncompletedJobsLabel = new Label
            {
                StyleId = "noUncompletedJobsLabel",
                IsVisible = false,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            noUncompletedJobsLabel.SetBinding(Label.TextProperty, "UncompletedjobMessage");
            Grid.SetRow(noUncompletedJobsLabel, 2);
            noUncompletedJobsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            mainGrid.Children.Add(noUncompletedJobsLabel);

            radListViewItems = new RadListView { StyleId = "radListViewItems" };
            Grid.SetRow(radListViewItems, 2);
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
            radListViewItems.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;
            radListViewItems.ItemTemplate = new DataTemplate(LoadDataTemplate);
            mainGrid.Children.Add(radListViewItems);

            var buttonGrid = new Grid();
            Grid.SetRow(buttonGrid, 3);
            buttonGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            buttonGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonProgressLoad = new Button
            {
                StyleId = "buttonProgressLoad",
                Text = "Progress jobs"
            };
            buttonGrid.Children.Add(buttonProgressLoad);
            mainGrid.Children.Add(buttonGrid);

            Content = mainGrid;
        }
    }
}
