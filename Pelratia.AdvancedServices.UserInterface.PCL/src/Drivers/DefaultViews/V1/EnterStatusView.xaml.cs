/*
 * Builds a status screen in code, with a hint, the selected status, a status list and a Save
 * button, all data-bound.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    public partial class EnterStatusView : global::Xamarin.Forms.ContentView {
        
        /// <summary>
        /// The transparent boxViewTap is added last so it lies over the selected-status row.
        /// </summary>
        private void InitializeComponent() {
            var jobStatusIndexItem = new DataTemplate(CreateJobStatusIndexItem);
            Resources = new ResourceDictionary();
            Resources.Add("jobStatusIndexItem", jobStatusIndexItem);

            var rootGrid = new Grid { RowSpacing = 0d };
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(55d) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44d) });
            rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var hintGrid = new Grid();
            hintGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowHint"));
            hintGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(hintGrid, 0);
            Grid.SetColumn(hintGrid, 0);

            var hintStack = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(5d, 2d)
            };

            var hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, new Binding("HintText"));
            hintLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
            hintLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            hintStack.Children.Add(hintLabel);
            hintGrid.Children.Add(hintStack);
            rootGrid.Children.Add(hintGrid);

            var titleBar = new BoxView();
            Grid.SetRow(titleBar, 1);
            titleBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            rootGrid.Children.Add(titleBar);

            var selectedStatusGrid = new Grid { Padding = new Thickness(8d) };
            Grid.SetRow(selectedStatusGrid, 1);
            selectedStatusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var selectedStatusContent = new Grid();
            selectedStatusContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
            selectedStatusContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
            selectedStatusContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3d) });
            selectedStatusContent.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            selectedStatusContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

            var shapeGrid = new Grid { Padding = new Thickness(0d, 3d) };
            Grid.SetColumn(shapeGrid, 1);
            shapeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
            shapeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

            var shape = new BoxView {
                WidthRequest = 25d,
                HeightRequest = 25d,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            shape.SetBinding(BoxView.ColorProperty, new Binding("SelectedStatus.ShapeBackgroundColor", BindingMode.OneWay));
            shapeGrid.Children.Add(shape);
            selectedStatusContent.Children.Add(shapeGrid);

            var descriptionGrid = new Grid();
            Grid.SetColumn(descriptionGrid, 2);
            descriptionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            descriptionGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });

            var descriptionInner = new Grid { Padding = new Thickness(0d, 5d, 0d, 0d) };
            descriptionInner.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });
            descriptionInner.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

            var descriptionLabel = new Label {
                HeightRequest = 25d,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("SelectedStatus.Description"));
            descriptionInner.Children.Add(descriptionLabel);
            descriptionGrid.Children.Add(descriptionInner);
            selectedStatusContent.Children.Add(descriptionGrid);
            selectedStatusGrid.Children.Add(selectedStatusContent);

            boxViewTap = new BoxView { Color = Color.Transparent };
            selectedStatusGrid.Children.Add(boxViewTap);
            rootGrid.Children.Add(selectedStatusGrid);

            listViewItems = new ListView(ListViewCachingStrategy.RetainElement) {
                BackgroundColor = Color.Transparent,
                RowHeight = 165,
                SeparatorVisibility = SeparatorVisibility.None,
                ItemTemplate = new DataTemplate(CreateStatusChangeItem)
            };
            listViewItems.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("StatusChangeCollection"));
            Grid.SetRow(listViewItems, 2);
            rootGrid.Children.Add(listViewItems);

            var footerGrid = new Grid();
            Grid.SetRow(footerGrid, 3);
            footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50d, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridUnitType.Star) });

            buttonComplete = new Button { Text = "Save" };
            buttonComplete.SetBinding(Button.CommandProperty, new Binding("Finish", BindingMode.OneWay));
            footerGrid.Children.Add(buttonComplete);
            rootGrid.Children.Add(footerGrid);

            Content = rootGrid;
        }
    }
}
