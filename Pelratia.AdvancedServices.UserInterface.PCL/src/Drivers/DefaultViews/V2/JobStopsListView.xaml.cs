/*
 * Builds a job-stops screen entirely in code: a header grid stored in Resources, a Telerik list
 * bound to SourceCollection whose column count and item height come from the binding context, and
 * a return/next button bar bound to commands.
 */
using Pelratia.Common.UI;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class JobStopsListView : ContentView
    {
        private Button buttonNext;
        private Button buttonReturn;
        /// <summary>
        /// Starts hidden and shares row 0 with the list.
        /// </summary>
        private Label noUncompletedJobsLabel;
        private RadListView radListViewItems;

        /// <summary>
        /// Builds the whole visual tree in code; the list, empty-message label and button bar share
        /// the first grid row.
        /// </summary>
        public JobStopsListView ()
        {
            // Application.Current.Resources must already hold "languageConverter", or the lookup
            // throws during construction.
            InitializeComponent ();
        }

        /// <summary>
        /// The header grid goes into Resources as "backdropHeader" rather than into Content.
        /// </summary>
        private void InitializeComponent()
        {
            var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

            // Header shown above the list
            var headerGrid = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            Grid.SetRow(headerGrid, 0);
            Grid.SetColumn(headerGrid, 0);
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var selectAllTick = new TickControl();
            selectAllTick.SetBinding(TickControl.IsSelectedProperty, "SelectAllVisible");
            Grid.SetRow(selectAllTick, 0);
            Grid.SetRowSpan(selectAllTick, 2);
            Grid.SetColumn(selectAllTick, 0);
            var selectAllTap = new TapGestureRecognizer();
            selectAllTap.SetBinding(TapGestureRecognizer.CommandProperty, "SelectAll");
            selectAllTick.GestureRecognizers.Add(selectAllTap);
            headerGrid.Children.Add(selectAllTick);

            var sectionTitleLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Margin = new Thickness(5, 2)
            };
            sectionTitleLabel.SetBinding(Label.TextProperty, "SectionTitle");
            Grid.SetRow(sectionTitleLabel, 0);
            Grid.SetColumn(sectionTitleLabel, 1);
            sectionTitleLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            headerGrid.Children.Add(sectionTitleLabel);

            var subHeaderLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(5, 2)
            };
            subHeaderLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobStopListTextSubHeader"));
            Grid.SetRow(subHeaderLabel, 1);
            Grid.SetColumn(subHeaderLabel, 1);
            subHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            headerGrid.Children.Add(subHeaderLabel);

            Resources.Add("backdropHeader", headerGrid);

            // Main layout
            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            noUncompletedJobsLabel = new Label
            {
                IsVisible = false,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            noUncompletedJobsLabel.SetBinding(Label.TextProperty, "UncompletedjobMessage");
            Grid.SetRow(noUncompletedJobsLabel, 0);
            noUncompletedJobsLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            mainGrid.Children.Add(noUncompletedJobsLabel);

            radListViewItems = new RadListView();
            Grid.SetRow(radListViewItems, 0);
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
            radListViewItems.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;

            var gridLayout = new ListViewGridLayout();
            gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListViewItems));
            gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListViewItems));
            radListViewItems.LayoutDefinition = gridLayout;

            radListViewItems.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Location.None
            };

            var templateLoader = new StopItemTemplate { root = this };
            var itemTemplate = new DataTemplate(templateLoader.LoadDataTemplate);
            templateLoader.parentValues = new object[] { itemTemplate, radListViewItems, mainGrid, this };
            radListViewItems.ItemTemplate = itemTemplate;
            mainGrid.Children.Add(radListViewItems);

            // Button bar
            var buttonBar = new Grid { ColumnSpacing = 0 };
            Grid.SetRow(buttonBar, 1);
            buttonBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
            buttonBar.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            buttonBar.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonReturn = new Button();
            Grid.SetColumn(buttonReturn, 0);
            buttonReturn.SetBinding(Button.CommandProperty, "Close");
            buttonReturn.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobStopListReturnLabel"));
            buttonBar.Children.Add(buttonReturn);

            var separator = new BoxView();
            separator.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            Grid.SetColumn(separator, 1);
            buttonBar.Children.Add(separator);

            buttonNext = new Button();
            Grid.SetColumn(buttonNext, 2);
            buttonNext.SetBinding(Button.CommandProperty, "NavigateToProgressScreen");
            buttonNext.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "JobStopListProgressLabel"));
            buttonBar.Children.Add(buttonNext);

            mainGrid.Children.Add(buttonBar);

            Content = mainGrid;
        }
    }
}
