/*
 * Builds a five-row grid layout in code and sets it as the view's content, binding each control to
 * the view model's properties and commands. Controls that the partial class reaches again are kept
 * in fields.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class AttachProofDocumentationView : ContentView
    {
        /// <summary>
        /// Every control lives in one grid with five rows: hint, navigation, storage, uploads,
        /// toolbar; the uploads list and its empty label share row 3.
        /// </summary>
        private Grid gridLayout;
        private SmallImageButton buttonLeftNavigate;
        /// <summary>
        /// A transparent box added after the status picker in the same cell, so it is drawn over
        /// the picker.
        /// </summary>
        private BoxView boxViewTap;
        private SmallImageButton buttonRightNavigate;
        private ListView listViewItems;
        private Label labelPendingUploads;
        /// <summary>
        /// Sits in toolbar column 0 and runs Delete; the camera button sits in column 1 and runs
        /// Add.
        /// </summary>
        private SmallImageButton buttonDelete;
        private SmallImageButton buttonGetImage;

        /// <summary>
        /// Resources go on gridLayout before children are added, so the item templates resolve from
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            gridLayout = new Grid();
            gridLayout.ColumnSpacing = 0d;
            gridLayout.RowSpacing = 0d;

            var resources = new ResourceDictionary();

            var jobSelectionIndexItem = new DataTemplate(LoadStatusChangeCell);
            resources.Add("jobSelectionIndexItem", jobSelectionIndexItem);

            var podItemTemplate = new DataTemplate(LoadDataTemplate);
            resources.Add("podItemTemplate", podItemTemplate);

            gridLayout.Resources = resources;

            gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var headerHeight = new OnPlatform<GridLength>();
            headerHeight.iOS = new GridLength(46);
            headerHeight.Android = new GridLength(55);
            headerHeight.WinPhone = new GridLength(46);

            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = headerHeight });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            // Hint bar
            var hintGrid = new Grid();
            hintGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowHint"));
            hintGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(hintGrid, 0);
            Grid.SetColumn(hintGrid, 0);

            var hintStack = new StackLayout();
            hintStack.Orientation = StackOrientation.Vertical;
            hintStack.Padding = new Thickness(5d, 2d);

            var hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, new Binding("HintText"));
            hintLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
            hintLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            hintStack.Children.Add(hintLabel);
            hintGrid.Children.Add(hintStack);
            gridLayout.Children.Add(hintGrid);

            // Navigation bar
            var navigationGrid = new Grid();
            Grid.SetRow(navigationGrid, 1);
            navigationGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            navigationGrid.Padding = new Thickness(2d, 0d);
            navigationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            navigationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            navigationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            buttonLeftNavigate = new SmallImageButton();
            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, new Binding("MovePrevious"));
            Grid.SetColumn(buttonLeftNavigate, 0);
            buttonLeftNavigate.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("arrow_left_menu.png"));
            buttonLeftNavigate.HeightRequest = 44d;
            buttonLeftNavigate.WidthRequest = 44d;
            buttonLeftNavigate.VerticalOptions = LayoutOptions.CenterAndExpand;
            buttonLeftNavigate.HorizontalOptions = LayoutOptions.StartAndExpand;
            navigationGrid.Children.Add(buttonLeftNavigate);

            var statusGrid = new Grid();
            statusGrid.Padding = new Thickness(8d, 2d);
            Grid.SetColumn(statusGrid, 1);
            statusGrid.HorizontalOptions = LayoutOptions.CenterAndExpand;

            var statusPicker = new ThemedPicker();
            statusPicker.SetBinding(Editor.TextProperty, new Binding("SelectedStatusChange.Label"));
            statusPicker.SetDynamicResource(Editor.TextColorProperty, "textAlternativeColor");
            statusPicker.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            statusPicker.VerticalOptions = LayoutOptions.CenterAndExpand;
            statusPicker.HorizontalOptions = LayoutOptions.CenterAndExpand;
            statusPicker.WidthRequest = 250d;
            statusGrid.Children.Add(statusPicker);

            boxViewTap = new BoxView();
            boxViewTap.Color = Color.Transparent;
            statusGrid.Children.Add(boxViewTap);
            navigationGrid.Children.Add(statusGrid);

            buttonRightNavigate = new SmallImageButton();
            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, new Binding("MoveNext"));
            Grid.SetColumn(buttonRightNavigate, 2);
            buttonRightNavigate.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("arrow_right_menu.png"));
            buttonRightNavigate.HeightRequest = 44d;
            buttonRightNavigate.WidthRequest = 44d;
            buttonRightNavigate.VerticalOptions = LayoutOptions.CenterAndExpand;
            buttonRightNavigate.HorizontalOptions = LayoutOptions.EndAndExpand;
            navigationGrid.Children.Add(buttonRightNavigate);
            gridLayout.Children.Add(navigationGrid);

            // Storage information
            var spaceStack = new StackLayout();
            spaceStack.Orientation = StackOrientation.Horizontal;
            spaceStack.Padding = new Thickness(5d, 0d);
            Grid.SetRow(spaceStack, 2);
            spaceStack.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");

            var usedCaption = new Label();
            usedCaption.Text = "Used:";
            usedCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            spaceStack.Children.Add(usedCaption);

            var usedValue = new Label();
            usedValue.SetBinding(Label.TextProperty, new Binding("UsedSpace"));
            usedValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            spaceStack.Children.Add(usedValue);

            var availableCaption = new Label();
            availableCaption.Text = "Available:";
            availableCaption.HorizontalOptions = LayoutOptions.EndAndExpand;
            availableCaption.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            spaceStack.Children.Add(availableCaption);

            var availableValue = new Label();
            availableValue.SetBinding(Label.TextProperty, new Binding("AvailableSpace"));
            availableValue.HorizontalOptions = LayoutOptions.End;
            availableValue.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            spaceStack.Children.Add(availableValue);
            gridLayout.Children.Add(spaceStack);

            // Uploads
            listViewItems = new ListView(ListViewCachingStrategy.RetainElement);
            Grid.SetRow(listViewItems, 3);
            listViewItems.SeparatorVisibility = SeparatorVisibility.None;
            listViewItems.RowHeight = 85;
            listViewItems.SetBinding(ListView.ItemsSourceProperty, new Binding("SelectedStatusChange.UploadCollection"));
            listViewItems.ItemTemplate = podItemTemplate;
            gridLayout.Children.Add(listViewItems);

            labelPendingUploads = new Label();
            Grid.SetRow(labelPendingUploads, 3);
            labelPendingUploads.VerticalOptions = LayoutOptions.Start;
            labelPendingUploads.HorizontalOptions = LayoutOptions.Center;
            labelPendingUploads.Text = "No Pending Uploads";
            labelPendingUploads.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPendingLabelVisible"));
            gridLayout.Children.Add(labelPendingUploads);

            // Bottom toolbar
            var toolbarGrid = new Grid();
            Grid.SetRow(toolbarGrid, 4);
            toolbarGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            toolbarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            toolbarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            toolbarGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonDelete = new SmallImageButton();
            buttonDelete.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("delete_menu.png"));
            buttonDelete.SetBinding(SmallImageButton.CommandProperty, new Binding("Delete"));
            buttonDelete.HeightRequest = 44d;
            buttonDelete.WidthRequest = 44d;
            buttonDelete.HorizontalOptions = LayoutOptions.FillAndExpand;
            toolbarGrid.Children.Add(buttonDelete);

            buttonGetImage = new SmallImageButton();
            Grid.SetColumn(buttonGetImage, 1);
            buttonGetImage.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("camera_menu.png"));
            buttonGetImage.SetBinding(SmallImageButton.CommandProperty, new Binding("Add"));
            buttonGetImage.HeightRequest = 44d;
            buttonGetImage.WidthRequest = 44d;
            buttonGetImage.HorizontalOptions = LayoutOptions.FillAndExpand;
            toolbarGrid.Children.Add(buttonGetImage);
            gridLayout.Children.Add(toolbarGrid);

            Content = gridLayout;
        }
    }
}
