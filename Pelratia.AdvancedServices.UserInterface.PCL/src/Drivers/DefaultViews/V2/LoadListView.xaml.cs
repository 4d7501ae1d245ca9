/*
 * Builds the load list view in code: a grid-layout list of bound load items, a hidden empty-state
 * label and a close bar bound to the Close command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.Common.Converters;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class LoadListView : ContentView
    {
        private Button buttonClose;
        private Grid gridCloseSection;
        private Label noLoads;
        /// <summary>
        /// Column count and item height are bound through this list's own BindingContext, so they
        /// follow whatever context the view is given.
        /// </summary>
        private RadListView radListViewItems;

        /// <summary>
        /// Builds the view in code; noLoads and the list share row 0, so only one should be visible
        /// at a time.
        /// </summary>
        private void InitializeComponent()
        {
            Resources.Add(new ResourceDictionary
            {
                { "disabledAnimations", new AnimationSettings { Enabled = false } }
            });
            Resources.Add("InverseBooleanConverter", new InverseBooleanConverter());

            IValueConverter languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

            Label sectionTitleLabel = new Label();
            sectionTitleLabel.SetBinding(Label.TextProperty, "SectionTitle");
            sectionTitleLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            sectionTitleLabel.SetDynamicResource(StyleProperty, "labelHeaderMainStyle");

            Label hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "LoadListHintTextSubHeader"));
            hintLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            hintLabel.SetDynamicResource(StyleProperty, "labelMediumMainStyle");

            StackLayout headerStack = new StackLayout { Orientation = StackOrientation.Vertical };
            headerStack.Children.Add(sectionTitleLabel);
            headerStack.Children.Add(hintLabel);

            Grid backdropHeader = new Grid { RowSpacing = 0, ColumnSpacing = 0 };
            backdropHeader.Children.Add(headerStack);
            Resources.Add("backdropHeader", backdropHeader);

            Grid contentGrid = new Grid { RowSpacing = 0 };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            noLoads = new Label();
            noLoads.SetBinding(Label.TextProperty, "NoLoadsMessage");
            noLoads.IsVisible = false;
            Grid.SetRow(noLoads, 0);
            noLoads.SetDynamicResource(StyleProperty, "labelHeaderMainStyle");
            noLoads.HorizontalTextAlignment = TextAlignment.Center;
            noLoads.VerticalTextAlignment = TextAlignment.Center;
            contentGrid.Children.Add(noLoads);

            radListViewItems = new RadListView();
            Grid.SetRow(radListViewItems, 0);
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");
            radListViewItems.SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None;

            ListViewGridLayout gridLayout = new ListViewGridLayout();
            gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListViewItems));
            gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListViewItems));
            radListViewItems.LayoutDefinition = gridLayout;

            radListViewItems.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Location.None
            };

            DataTemplate itemTemplate = new DataTemplate(CreateLoadItem);
            radListViewItems.ItemTemplate = itemTemplate;
            contentGrid.Children.Add(radListViewItems);

            gridCloseSection = new Grid();
            Grid.SetRow(gridCloseSection, 1);
            gridCloseSection.HeightRequest = 44;
            gridCloseSection.SetDynamicResource(BackgroundColorProperty, "titleBarColor");
            gridCloseSection.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            gridCloseSection.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonClose = new Button();
            buttonClose.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "LoadListReturnLabel"));
            buttonClose.SetBinding(Button.CommandProperty, "Close");
            gridCloseSection.Children.Add(buttonClose);
            contentGrid.Children.Add(gridCloseSection);

            Content = contentGrid;
        }
    }
}
