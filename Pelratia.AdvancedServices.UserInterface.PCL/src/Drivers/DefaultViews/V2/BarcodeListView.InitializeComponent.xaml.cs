/*
 * Builds the barcode list screen in code: a header grid kept in Resources, then a content grid
 * stacking manifest navigation, manual entry, a job-grouped barcode list and a footer. Controls
 * bind to the binding context's properties and commands.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataControls;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class BarcodeListView : ContentView
  {
		private SmallImageButton btnLock;
		private SmallImageButton btnManualAdd;
		private Button buttonComplete;
		private SmallImageButton buttonLeftNavigate;
		private SmallImageButton buttonRightNavigate;
		private Entry entryManualAdd;
		private Grid gridContent;
		/// <summary>
		/// Groups items by JobNumber; the column count and row height bind to the context's
		/// ColumnSpan and ItemHeight.
		/// </summary>
		private RadListView radListViewItems;
		private StackLayout stackManualAdd;

    public BarcodeListView()
    {
        this.InitializeComponent();
      }

    /// <summary>
    /// The header grid is only stored under the key backdropHeader and never added to Content.
    /// </summary>
    private void InitializeComponent()
    {
      var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];
      var iconColorConverter = (IValueConverter)Application.Current.Resources["iconColorConverter"];

      // Header shown above the list
      var backdropHeader = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
      backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(28) });
      backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(22) });
      backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
      backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

      var labelJobs = new Label
      {
        VerticalOptions = LayoutOptions.Center,
        VerticalTextAlignment = TextAlignment.Center,
        HorizontalOptions = LayoutOptions.Center,
        HorizontalTextAlignment = TextAlignment.Start,
        Margin = new Thickness(0, 0, 5, 0)
      };
      labelJobs.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "BarcodeJobsLabel"));
      Grid.SetRow(labelJobs, 0);
      Grid.SetColumn(labelJobs, 0);
      labelJobs.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
      backdropHeader.Children.Add(labelJobs);

      var labelJobNumbers = new Label
      {
        LineBreakMode = LineBreakMode.TailTruncation,
        VerticalOptions = LayoutOptions.Center,
        VerticalTextAlignment = TextAlignment.Center,
        HorizontalOptions = LayoutOptions.StartAndExpand,
        HorizontalTextAlignment = TextAlignment.Start,
        Margin = new Thickness(5, 0, 0, 0)
      };
      labelJobNumbers.SetBinding(Label.TextProperty, new Binding("JobNumbers"));
      Grid.SetRow(labelJobNumbers, 0);
      Grid.SetColumn(labelJobNumbers, 1);
      labelJobNumbers.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
      backdropHeader.Children.Add(labelJobNumbers);

      var labelHeader = new Label { Margin = new Thickness(0, 10, 0, 0) };
      labelHeader.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "BarcodeHeaderLabel"));
      Grid.SetRow(labelHeader, 1);
      Grid.SetColumn(labelHeader, 1);
      Grid.SetColumnSpan(labelHeader, 2);
      labelHeader.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
      backdropHeader.Children.Add(labelHeader);

      var labelActivity = new Label { Margin = new Thickness(0, 2, 0, 0) };
      labelActivity.SetBinding(Label.TextProperty, new Binding("ActivityMessage"));
      Grid.SetRow(labelActivity, 2);
      Grid.SetColumn(labelActivity, 1);
      Grid.SetColumnSpan(labelActivity, 2);
      labelActivity.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
      backdropHeader.Children.Add(labelActivity);

      var tickActivity = new TickControl
      {
        Margin = new Thickness(5, 10, 5, 0),
        HorizontalOptions = LayoutOptions.CenterAndExpand,
        VerticalOptions = LayoutOptions.CenterAndExpand
      };
      tickActivity.SetValue(TickControl.IsSelectedProperty, false);
      tickActivity.SetBinding(VisualElement.BackgroundColorProperty, new Binding("ActivityMessageColor"));
      Grid.SetColumn(tickActivity, 0);
      Grid.SetRow(tickActivity, 1);
      Grid.SetRowSpan(tickActivity, 2);
      backdropHeader.Children.Add(tickActivity);

      this.Resources.Add("backdropHeader", backdropHeader);

      // Main content
      gridContent = new Grid
      {
        StyleId = "gridContent",
        Padding = new Thickness(0),
        ColumnSpacing = 0,
        RowSpacing = 0
      };
      gridContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      gridContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      gridContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      gridContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
      gridContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
      gridContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });

      // Manifest selector
      var gridManifestSelector = new Grid
      {
        Padding = new Thickness(5),
        HorizontalOptions = LayoutOptions.Fill
      };
      Grid.SetRow(gridManifestSelector, 0);
      Grid.SetColumn(gridManifestSelector, 0);
      gridManifestSelector.SetBinding(VisualElement.IsVisibleProperty, new Binding("ManifestSelectorRequired"));
      gridManifestSelector.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
      gridManifestSelector.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      gridManifestSelector.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
      gridManifestSelector.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

      buttonLeftNavigate = new SmallImageButton
      {
        StyleId = "buttonLeftNavigate",
        HeightRequest = 44,
        WidthRequest = 44,
        HorizontalOptions = LayoutOptions.Center,
        VerticalOptions = LayoutOptions.Center
      };
      buttonLeftNavigate.SetBinding(SmallImageButton.CommandProperty, new Binding("MovePreviousManifest"));
      Grid.SetColumn(buttonLeftNavigate, 0);
      Grid.SetRow(buttonLeftNavigate, 0);
      buttonLeftNavigate.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "arrow_left", source: buttonLeftNavigate));
      gridManifestSelector.Children.Add(buttonLeftNavigate);

      var labelManifestSummary = new Label
      {
        VerticalOptions = LayoutOptions.FillAndExpand,
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalTextAlignment = TextAlignment.Center,
        HorizontalTextAlignment = TextAlignment.Center
      };
      labelManifestSummary.SetBinding(Label.TextProperty, new Binding("SelectedManifest.JobInformationSummary"));
      labelManifestSummary.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
      Grid.SetColumn(labelManifestSummary, 1);
      Grid.SetRow(labelManifestSummary, 0);
      labelManifestSummary.FontSize = 14;
      gridManifestSelector.Children.Add(labelManifestSummary);

      buttonRightNavigate = new SmallImageButton
      {
        StyleId = "buttonRightNavigate",
        HeightRequest = 44,
        WidthRequest = 44,
        HorizontalOptions = LayoutOptions.Center,
        VerticalOptions = LayoutOptions.Center
      };
      buttonRightNavigate.SetBinding(SmallImageButton.CommandProperty, new Binding("MoveNextManifest"));
      Grid.SetColumn(buttonRightNavigate, 2);
      Grid.SetRow(buttonRightNavigate, 0);
      buttonRightNavigate.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "arrow_right", source: buttonRightNavigate));
      gridManifestSelector.Children.Add(buttonRightNavigate);

      gridContent.Children.Add(gridManifestSelector);

      var boxManifestSeparator = new BoxView
      {
        HeightRequest = 1,
        VerticalOptions = LayoutOptions.Fill,
        HorizontalOptions = LayoutOptions.Fill
      };
      Grid.SetRow(boxManifestSeparator, 1);
      boxManifestSeparator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ManifestSelectorRequired"));
      boxManifestSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBorderColor");
      gridContent.Children.Add(boxManifestSeparator);

      // Manual barcode entry
      stackManualAdd = new StackLayout
      {
        StyleId = "stackManualAdd",
        Orientation = StackOrientation.Horizontal,
        Padding = new Thickness(5),
        Spacing = 0
      };
      stackManualAdd.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackgroundColor");
      stackManualAdd.SetBinding(VisualElement.IsVisibleProperty, new Binding("ManualInputVisible"));
      Grid.SetRow(stackManualAdd, 2);

      btnLock = new SmallImageButton
      {
        StyleId = "btnLock",
        HeightRequest = 44,
        WidthRequest = 44,
        HorizontalOptions = LayoutOptions.End
      };
      btnLock.SetBinding(SmallImageButton.CommandProperty, new Binding("Unlock"));
      btnLock.SetBinding(VisualElement.IsVisibleProperty, new Binding("HideManualInputUI"));
      btnLock.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "lock", source: btnLock));
      stackManualAdd.Children.Add(btnLock);

      var labelManualInput = new Label { VerticalTextAlignment = TextAlignment.Center };
      labelManualInput.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "BarcodeListInputLabel"));
      stackManualAdd.Children.Add(labelManualInput);

      entryManualAdd = new Entry
      {
        StyleId = "entryManualAdd",
        HorizontalOptions = LayoutOptions.FillAndExpand
      };
      entryManualAdd.SetBinding(Entry.TextProperty, new Binding("ManualInput"));
      entryManualAdd.SetBinding(VisualElement.IsEnabledProperty, new Binding("ManualInputEnabled"));
      stackManualAdd.Children.Add(entryManualAdd);

      btnManualAdd = new SmallImageButton
      {
        StyleId = "btnManualAdd",
        HeightRequest = 44,
        WidthRequest = 44,
        HorizontalOptions = LayoutOptions.End
      };
      btnManualAdd.SetBinding(SmallImageButton.CommandProperty, new Binding("Add"));
      btnManualAdd.SetBinding(VisualElement.IsEnabledProperty, new Binding("ManualInputEnabled"));
      btnManualAdd.SetBinding(SmallImageButton.ImageSourceProperty, new Binding("BackgroundColor", converter: iconColorConverter, converterParameter: "plus", source: btnManualAdd));
      stackManualAdd.Children.Add(btnManualAdd);

      gridContent.Children.Add(stackManualAdd);

      var boxManualSeparator = new BoxView
      {
        HeightRequest = 1,
        VerticalOptions = LayoutOptions.Fill,
        HorizontalOptions = LayoutOptions.Fill
      };
      Grid.SetRow(boxManualSeparator, 3);
      boxManualSeparator.SetBinding(VisualElement.IsVisibleProperty, new Binding("ManualInputVisible"));
      boxManualSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBorderColor");
      gridContent.Children.Add(boxManualSeparator);

      // Barcode list
      radListViewItems = new RadListView
      {
        StyleId = "radListViewItems",
        SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None
      };
      Grid.SetColumn(radListViewItems, 0);
      Grid.SetRow(radListViewItems, 4);
      radListViewItems.SetBinding(RadListView.ItemsSourceProperty, new Binding("SourceCollection"));

      var gridLayout = new ListViewGridLayout();
      gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListViewItems));
      gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListViewItems));
      radListViewItems.LayoutDefinition = gridLayout;

      radListViewItems.ItemStyle = new ListViewItemStyle
      {
        BackgroundColor = Color.Transparent,
        BorderLocation = Location.None
      };

      radListViewItems.GroupDescriptors.Add(new PropertyGroupDescriptor { PropertyName = "JobNumber" });

      var groupHeaderTemplate = new DataTemplate(LoadDataTemplate);
      radListViewItems.GroupHeaderTemplate = groupHeaderTemplate;

      var itemTemplate = new DataTemplate(LoadBarcodeItemTemplate);
      radListViewItems.ItemTemplate = itemTemplate;

      gridContent.Children.Add(radListViewItems);

      // Footer
      var gridFooter = new Grid();
      Grid.SetRow(gridFooter, 5);
      gridFooter.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
      gridFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
      gridFooter.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

      buttonComplete = new Button { StyleId = "buttonComplete" };
      buttonComplete.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
      buttonComplete.Text = "";
      gridFooter.Children.Add(buttonComplete);

      gridContent.Children.Add(gridFooter);

      this.Content = gridContent;
    }
  }
}
