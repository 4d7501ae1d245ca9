/*
 * Builds this view's layout in code: a manifest list with an empty-state card, a Done button that
 * sends "Close" to the bound Navigate command, and a progress-gauge header.
 */
using System.Windows;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataVisualization.Gauges;
using Xamarin.Forms;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.UserInterface.Tracking;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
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
        /// The gauge header is only stored as the "backdropHeader" resource, never placed in
        /// Content.
        /// </summary>
        private void InitializeComponent()
        {
            var disabledAnimations = new AnimationSettings { Enabled = false };
            this.Resources.Add("disabledAnimations", disabledAnimations);

            // Header with the completion gauge
            var backdropHeader = new Grid();
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var completeLabel = new Label
            {
                Text = "Complete",
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            Grid.SetColumn(completeLabel, 0);
            backdropHeader.Children.Add(completeLabel);

            var gauge = new RadHorizontalGauge
            {
                Padding = new Thickness(0),
                Margin = new Thickness(10, 0, 10, 0),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(gauge, 1);
            Grid.SetRow(gauge, 0);

            var axis = new GaugeLinearAxis
            {
                Minimum = 0,
                ShowLabels = false,
                StrokeThickness = 0
            };
            axis.SetBinding(GaugeAxisBase.MaximumProperty, "ManifestCollection.Count");
            gauge.Axis = axis;

            var totalIndicator = new GaugeBarIndicator
            {
                Fill = (Color)Application.Current.Resources["contentBorderColor"],
                Offset = 0,
                StartCap = GaugeBarIndicatorCap.Flat,
                EndCap = GaugeBarIndicatorCap.Flat,
                AnimationSettings = disabledAnimations
            };
            totalIndicator.SetBinding(GaugeSingleValueIndicatorBase.ValueProperty, "ManifestCollection.Count");
            gauge.Indicators.Add(totalIndicator);

            var completedIndicator = new GaugeBarIndicator
            {
                Fill = (Color)Application.Current.Resources["accentColor"],
                Offset = 0,
                StartCap = GaugeBarIndicatorCap.Flat,
                EndCap = GaugeBarIndicatorCap.Flat,
                IsOffsetRelative = true
            };
            completedIndicator.SetBinding(GaugeSingleValueIndicatorBase.ValueProperty, "CompletedManifests");
            gauge.Indicators.Add(completedIndicator);

            var progressLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            progressLabel.SetBinding(Label.TextProperty, "ProgressLabel");
            progressLabel.SetDynamicResource(Label.TextColorProperty, "textMainColor");
            gauge.Children.Add(progressLabel);

            backdropHeader.Children.Add(gauge);
            this.Resources.Add("backdropHeader", backdropHeader);

            // Templates for the manifest list
            var standardTemplate = new DataTemplate(LoadDataTemplate);
            this.Resources.Add("standardTemplate", standardTemplate);

            var thirdPartyTemplate = new DataTemplate(new ThirdPartyRowTemplate().LoadDataTemplate);
            this.Resources.Add("thirdPartyTemplate", thirdPartyTemplate);

            var thirdPartyTemplateSelector = new ThirdPartyTemplateSelector
            {
                StandardTemplate = standardTemplate,
                ThirdPartyTemplate = thirdPartyTemplate
            };
            this.Resources.Add("thirdPartyTemplateSelector", thirdPartyTemplateSelector);

            // Content
            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            listViewItems = new RadListView
            {
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None,
                ItemTemplateSelector = thirdPartyTemplateSelector,
                IsPullToRefreshEnabled = false,
                ItemStyle = new ListViewItemStyle
                {
                    BackgroundColor = Color.Transparent,
                    BorderLocation = Location.None
                }
            };
            Grid.SetRow(listViewItems, 0);
            listViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");

            var itemTemplate = CreateLoadDetailsTemplate();
            listViewItems.ItemTemplate = itemTemplate;
            mainGrid.Children.Add(listViewItems);

            var emptyCard = new Card
            {
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start,
                ContainerContent = new Label { Text = "No load details available" }
            };
            Grid.SetRow(emptyCard, 0);

            var emptyTrigger = new DataTrigger(typeof(Card))
            {
                Binding = new Binding("SourceCollection.Count"),
                Value = "0"
            };
            emptyTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            emptyCard.Triggers.Add(emptyTrigger);
            mainGrid.Children.Add(emptyCard);

            gridCloseSection = new Grid { HeightRequest = 44 };
            Grid.SetRow(gridCloseSection, 1);
            gridCloseSection.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonClose = new Button
            {
                Text = "Done",
                CommandParameter = "Close"
            };
            buttonClose.SetBinding(Button.CommandProperty, "Navigate");
            gridCloseSection.Children.Add(buttonClose);
            mainGrid.Children.Add(gridCloseSection);

            this.Content = mainGrid;
        }
    }
}
