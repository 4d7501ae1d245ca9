/*
 * Builds an attachment upload screen in code as a five-row grid whose bars, list and buttons bind
 * to the binding context.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    using Pelratia.Common.UI;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public partial class AttachJobAttachmentView : ContentView {
        /// <summary>
        /// The list and its empty label share row 3, so the bound IsPendingLabelVisible decides
        /// whether the label shows over the list.
        /// </summary>
        private void InitializeComponent() {
            gridLayout = new Grid();
            buttonLeftNavigate = new SmallImageButton();
            boxViewTap = new BoxView();
            buttonRightNavigate = new SmallImageButton();
            listViewItems = new ListView(ListViewCachingStrategy.RetainElement);
            labelPendingUploads = new Label();
            buttonDelete = new SmallImageButton();
            buttonGetImage = new SmallImageButton();

            var resources = new ResourceDictionary();

            var jobSelectionIndexItem = new DataTemplate();
            var jobSelectionIndexItemLoader = new JobSelectionIndexItemTemplate();
            ((IDataTemplate)jobSelectionIndexItem).LoadTemplate = jobSelectionIndexItemLoader.LoadDataTemplate;
            resources.Add("jobSelectionIndexItem", jobSelectionIndexItem);

            var podItemTemplate = new DataTemplate();
            var podItemTemplateLoader = new AttachmentItemTemplate();
            ((IDataTemplate)podItemTemplate).LoadTemplate = podItemTemplateLoader.LoadDataTemplate;
            resources.Add("podItemTemplate", podItemTemplate);

            gridLayout.Resources = resources;
            gridLayout.ColumnSpacing = 0.0;
            gridLayout.RowSpacing = 0.0;
            gridLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var navigationRowHeight = new OnPlatform<GridLength> {
                iOS = new GridLength(46),
                Android = new GridLength(55),
                WinPhone = new GridLength(46)
            };
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = navigationRowHeight });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

            // Hint bar
            var hintBar = new Grid();
            hintBar.SetBinding(VisualElement.IsVisibleProperty, "ShowHint");
            hintBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(hintBar, 0);
            Grid.SetColumn(hintBar, 0);
            var hintLayout = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(5.0, 2.0)
            };
            var hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, "HintText");
            hintLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
            hintLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            hintLayout.Children.Add(hintLabel);
            hintBar.Children.Add(hintLayout);
            gridLayout.Children.Add(hintBar);

            // Status change navigation
            var headerBar = new Grid();
            Grid.SetRow(headerBar, 1);
            headerBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            headerBar.Padding = new Thickness(2.0, 0.0);
            headerBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerBar.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, "MovePrevious");
            Grid.SetColumn(buttonLeftNavigate, 0);
            buttonLeftNavigate.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("arrow_left_menu.png"));
            buttonLeftNavigate.HeightRequest = 44.0;
            buttonLeftNavigate.WidthRequest = 44.0;
            buttonLeftNavigate.VerticalOptions = LayoutOptions.CenterAndExpand;
            buttonLeftNavigate.HorizontalOptions = LayoutOptions.StartAndExpand;
            headerBar.Children.Add(buttonLeftNavigate);

            var statusChangeLayout = new Grid {
                Padding = new Thickness(8.0, 2.0),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(statusChangeLayout, 1);
            var statusChangePicker = new ThemedPicker();
            statusChangePicker.SetBinding(Editor.TextProperty, "SelectedStatusChange.Label");
            statusChangePicker.SetDynamicResource(Editor.TextColorProperty, "textAlternativeColor");
            statusChangePicker.SetDynamicResource(VisualElement.BackgroundColorProperty, "accentColor");
            statusChangePicker.VerticalOptions = LayoutOptions.CenterAndExpand;
            statusChangePicker.HorizontalOptions = LayoutOptions.CenterAndExpand;
            statusChangePicker.WidthRequest = 250.0;
            statusChangeLayout.Children.Add(statusChangePicker);
            boxViewTap.Color = Color.Transparent;
            statusChangeLayout.Children.Add(boxViewTap);
            headerBar.Children.Add(statusChangeLayout);

            buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, "MoveNext");
            Grid.SetColumn(buttonRightNavigate, 2);
            buttonRightNavigate.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("arrow_right_menu.png"));
            buttonRightNavigate.HeightRequest = 44.0;
            buttonRightNavigate.WidthRequest = 44.0;
            buttonRightNavigate.VerticalOptions = LayoutOptions.CenterAndExpand;
            buttonRightNavigate.HorizontalOptions = LayoutOptions.EndAndExpand;
            headerBar.Children.Add(buttonRightNavigate);
            gridLayout.Children.Add(headerBar);

            // Storage space
            var spaceLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5.0, 0.0)
            };
            Grid.SetRow(spaceLayout, 2);
            spaceLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");

            var usedLabel = new Label { Text = "Used:" };
            usedLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            spaceLayout.Children.Add(usedLabel);

            var usedSpaceLabel = new Label();
            usedSpaceLabel.SetBinding(Label.TextProperty, "UsedSpace");
            usedSpaceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            spaceLayout.Children.Add(usedSpaceLabel);

            var availableLabel = new Label {
                Text = "Available:",
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            availableLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");
            spaceLayout.Children.Add(availableLabel);

            var availableSpaceLabel = new Label();
            availableSpaceLabel.SetBinding(Label.TextProperty, "AvailableSpace");
            availableSpaceLabel.HorizontalOptions = LayoutOptions.End;
            availableSpaceLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            spaceLayout.Children.Add(availableSpaceLabel);
            gridLayout.Children.Add(spaceLayout);

            // Pending uploads
            Grid.SetRow(listViewItems, 3);
            listViewItems.SeparatorVisibility = SeparatorVisibility.None;
            listViewItems.RowHeight = 85;
            listViewItems.SetBinding(ListView.ItemsSourceProperty, "SelectedStatusChange.JobAttachmentUploadCollection");
            listViewItems.ItemTemplate = podItemTemplate;
            gridLayout.Children.Add(listViewItems);

            Grid.SetRow(labelPendingUploads, 3);
            labelPendingUploads.VerticalOptions = LayoutOptions.Start;
            labelPendingUploads.HorizontalOptions = LayoutOptions.Center;
            labelPendingUploads.Text = "No Pending Uploads";
            labelPendingUploads.SetBinding(VisualElement.IsVisibleProperty, "IsPendingLabelVisible");
            gridLayout.Children.Add(labelPendingUploads);

            // Footer
            var footer = new Grid();
            Grid.SetRow(footer, 4);
            footer.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            footer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonDelete.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("delete_menu.png"));
            buttonDelete.SetBinding(SmallImageButton.CommandProperty, "Delete");
            buttonDelete.HeightRequest = 44.0;
            buttonDelete.WidthRequest = 44.0;
            buttonDelete.HorizontalOptions = LayoutOptions.FillAndExpand;
            footer.Children.Add(buttonDelete);

            Grid.SetColumn(buttonGetImage, 1);
            buttonGetImage.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("camera_menu.png"));
            buttonGetImage.SetBinding(SmallImageButton.CommandProperty, "Add");
            buttonGetImage.HeightRequest = 44.0;
            buttonGetImage.WidthRequest = 44.0;
            buttonGetImage.HorizontalOptions = LayoutOptions.FillAndExpand;
            footer.Children.Add(buttonGetImage);
            gridLayout.Children.Add(footer);

            Content = gridLayout;
        }
    }
}
