/*
 * Builds this view in code: a progress header stored as the backdropHeader resource, a grid list
 * of SourceCollection items with an empty-state card over it, and a Done button running Navigate
 * with Close.
 */
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    public partial class LoadDetailsView : ContentView
    {
        private RadListView listViewItems;
        private Grid gridCloseSection;
        private Button buttonClose;

        public LoadDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every binding here resolves against the view's BindingContext, and the grid layout
        /// reaches that context through listViewItems.
        /// </summary>
        private void InitializeComponent()
        {
            var backdropHeader = new Grid();
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var completeLabel = new Label
            {
                Text = "Complete",
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            Grid.SetColumn(completeLabel, 0);
            backdropHeader.Children.Add(completeLabel);

            var progressIndicator = new ProgressIndicator { WidthRequest = 200d };
            progressIndicator.SetDynamicResource(VisualElement.BackgroundColorProperty, "contentBackdropColor");
            progressIndicator.SetBinding(ProgressIndicator.MaxProperty, "Metrics.ManifestCount");
            progressIndicator.SetBinding(ProgressIndicator.ValueProperty, "Metrics.CompletedManifestsCount");
            progressIndicator.SetBinding(ProgressIndicator.LabelProperty, "Metrics.ProgressLabel");
            Grid.SetColumn(progressIndicator, 1);
            backdropHeader.Children.Add(progressIndicator);

            Resources.Add("backdropHeader", backdropHeader);

            var contentGrid = new Grid { RowSpacing = 0d };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            listViewItems = new RadListView
            {
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None,
                IsPullToRefreshEnabled = true,
                StyleId = "listViewItems"
            };
            Grid.SetRow(listViewItems, 0);
            listViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");

            var gridLayout = new ListViewGridLayout();
            gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: listViewItems));
            gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: listViewItems));
            listViewItems.LayoutDefinition = gridLayout;

            listViewItems.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Telerik.XamarinForms.Common.Location.None
            };

            var itemTemplate = new DataTemplate(LoadDataTemplate);
            listViewItems.ItemTemplate = itemTemplate;

            contentGrid.Children.Add(listViewItems);

            var emptyCard = new Card
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetRow(emptyCard, 0);

            var emptyTrigger = new DataTrigger(typeof(Card))
            {
                Binding = new Binding("SourceCollection.Count"),
                Value = "0"
            };
            emptyTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            emptyCard.Triggers.Add(emptyTrigger);

            emptyCard.ContainerContent = new Label { Text = "No load details available" };
            contentGrid.Children.Add(emptyCard);

            gridCloseSection = new Grid
            {
                HeightRequest = 44d,
                StyleId = "gridCloseSection"
            };
            Grid.SetRow(gridCloseSection, 1);
            gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonClose = new Button
            {
                Text = "Done",
                CommandParameter = "Close",
                StyleId = "buttonClose"
            };
            buttonClose.SetBinding(Button.CommandProperty, "Navigate");
            gridCloseSection.Children.Add(buttonClose);

            contentGrid.Children.Add(gridCloseSection);

            Content = contentGrid;
        }
    }
}
