/*
 * Builds the attachment upload view in code: a storage summary bound to UsedSpace and
 * AvailableSpace, a FilesToUpload list overlaid by a pending-uploads label, and buttons bound to
 * the Delete and Add commands.
 */
namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
  using Pelratia.Common.UI;
  using Xamarin.Forms;
  using Xamarin.Forms.Internals;
  using Xamarin.Forms.Xaml;

  public partial class JobAttachmentUploadView : ContentView
  {
    private Grid gridRoot;
    /// <summary>
    /// Rows are recycled and fixed at 85 high.
    /// </summary>
    private ListView listViewItems;
    /// <summary>
    /// Shares grid row 1 with the list and always starts visible.
    /// </summary>
    private Label labelPendingUploads;
    private SmallImageButton buttonDelete;
    private SmallImageButton buttonGetImage;

    /// <summary>
    /// Builds the view in code; gridRoot rows are storage summary, the file list, then a fixed
    /// 44-high button bar.
    /// </summary>
    private void InitializeComponent()
    {
      Resources.Add("jobAttachmentItemTemplate", new DataTemplate(CreateJobAttachmentItemTemplate));
      Resources.Add("podItemTemplate", new DataTemplate(CreatePodItemTemplate));

      gridRoot = new Grid { StyleId = "gridRoot" };
      gridRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      gridRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
      gridRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
      gridRoot.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

      var spaceLayout = new StackLayout
      {
        Orientation = StackOrientation.Horizontal,
        Padding = new Thickness(5, 0)
      };
      Grid.SetRow(spaceLayout, 0);
      spaceLayout.SetDynamicResource(BackgroundColorProperty, "contentBackgroundColor");

      var usedCaption = new Label { Text = "Used:" };
      usedCaption.SetDynamicResource(StyleProperty, "labelMediumAlternativeStyle");
      spaceLayout.Children.Add(usedCaption);

      var usedValue = new Label();
      usedValue.SetBinding(Label.TextProperty, "UsedSpace");
      usedValue.SetDynamicResource(StyleProperty, "labelMediumMainStyle");
      spaceLayout.Children.Add(usedValue);

      var availableCaption = new Label
      {
        Text = "Available:",
        HorizontalOptions = LayoutOptions.EndAndExpand
      };
      availableCaption.SetDynamicResource(StyleProperty, "labelMediumAlternativeStyle");
      spaceLayout.Children.Add(availableCaption);

      var availableValue = new Label { HorizontalOptions = LayoutOptions.End };
      availableValue.SetBinding(Label.TextProperty, "AvailableSpace");
      availableValue.SetDynamicResource(StyleProperty, "labelMediumMainStyle");
      spaceLayout.Children.Add(availableValue);

      gridRoot.Children.Add(spaceLayout);

      listViewItems = new ListView(ListViewCachingStrategy.RecycleElement)
      {
        StyleId = "listViewItems",
        SeparatorVisibility = SeparatorVisibility.None,
        RowHeight = 85
      };
      listViewItems.SetBinding(ListView.ItemsSourceProperty, "FilesToUpload");
      Grid.SetRow(listViewItems, 1);
      gridRoot.Children.Add(listViewItems);

      labelPendingUploads = new Label
      {
        StyleId = "labelPendingUploads",
        VerticalOptions = LayoutOptions.Start,
        HorizontalOptions = LayoutOptions.Center,
        Text = "No Pending Uploads",
        IsVisible = true
      };
      Grid.SetRow(labelPendingUploads, 1);
      gridRoot.Children.Add(labelPendingUploads);

      var buttonBar = new StackLayout
      {
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Orientation = StackOrientation.Horizontal
      };
      Grid.SetRow(buttonBar, 2);
      buttonBar.SetDynamicResource(BackgroundColorProperty, "titleBarColor");

      buttonDelete = new SmallImageButton { StyleId = "buttonDelete" };
      buttonDelete.SetBinding(SmallImageButton.CommandProperty, "Delete");
      buttonDelete.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("delete_menu.png"));
      buttonDelete.HeightRequest = 44;
      buttonDelete.WidthRequest = 44;
      buttonDelete.HorizontalOptions = LayoutOptions.FillAndExpand;
      buttonBar.Children.Add(buttonDelete);

      buttonGetImage = new SmallImageButton { StyleId = "buttonGetImage" };
      buttonGetImage.SetBinding(SmallImageButton.CommandProperty, "Add");
      buttonGetImage.SetValue(SmallImageButton.ImageSourceProperty, ImageSource.FromFile("camera_menu.png"));
      buttonGetImage.HeightRequest = 44;
      buttonGetImage.WidthRequest = 44;
      buttonGetImage.HorizontalOptions = LayoutOptions.FillAndExpand;
      buttonBar.Children.Add(buttonGetImage);

      gridRoot.Children.Add(buttonBar);

      // JobAttachmentUploadPage finds the list and the label by name: it sets the list's row
      // template and tap handler and shows the label.
      INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
      NameScope.SetNameScope(this, nameScope);
      nameScope.RegisterName("listViewItems", listViewItems);
      nameScope.RegisterName("labelPendingUploads", labelPendingUploads);

      Content = gridRoot;
    }
  }
}
