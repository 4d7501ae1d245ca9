/*
 * Builds a load list screen entirely in code and binds it by property name to whatever binding
 * context it inherits: ShowHint, HintText, LoadDate, NoLoadsMessage, SourceCollection and
 * ProgressByLoadEnabled.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    using System;

    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.AdvancedServices.ViewModels.Drivers;
    using Pelratia.Common.UI;

    using Telerik.XamarinForms.Common;
    using Telerik.XamarinForms.DataControls;
    using Telerik.XamarinForms.DataControls.ListView;
    using Telerik.XamarinForms.Primitives;

    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListMyLoadView : ContentView
    {
        /// <summary>
        /// Two-way bound to LoadDate, so picking a date writes back to the binding context.
        /// </summary>
        private DatePicker datePicker;
        /// <summary>
        /// Starts hidden and shares row 2 with the list, overlapping it.
        /// </summary>
        private Label noLoads;
        private RadListView radListViewItems;
        private Button buttonProgressLoad;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListMyLoadView" /> class.
        /// </summary>
        public ListMyLoadView()
        {
            // Builds the layout in code, so the named bindings resolve once a binding context is
            // set.
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the view in code as four rows: an auto-height hint banner, a fixed-height date
        /// bar per platform, the load list taking the remaining space, and an auto-height progress
        /// bar hidden unless ProgressByLoadEnabled.
        /// </summary>
        private void InitializeComponent()
        {
            Grid mainGrid = new Grid
                {
                    RowSpacing = 0
                };

            mainGrid.Resources = new ResourceDictionary
                {
                    { "disabledAnimations", new AnimationSettings { Enabled = false } }
                };

            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition
                {
                    Height = new OnPlatform<GridLength>
                        {
                            iOS = new GridLength(44),
                            Android = new GridLength(62),
                            WinPhone = new GridLength(55)
                        }
                });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Grid hintGrid = new Grid();
            hintGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowHint");
            hintGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            Grid.SetRow(hintGrid, 0);
            Grid.SetColumn(hintGrid, 0);

            StackLayout hintStackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(5, 2)
                };

            Label hintLabel = new Label();
            hintLabel.SetBinding(Label.TextProperty, "HintText");
            hintLabel.SetDynamicResource(Label.TextColorProperty, "titleBarTextColor");
            hintLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumAlternativeStyle");

            hintStackLayout.Children.Add(hintLabel);
            hintGrid.Children.Add(hintStackLayout);
            mainGrid.Children.Add(hintGrid);

            BoxView titleBarBox = new BoxView();
            Grid.SetRow(titleBarBox, 1);
            titleBarBox.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            mainGrid.Children.Add(titleBarBox);

            Grid dateGrid = new Grid
                {
                    Padding = new Thickness(8)
                };
            Grid.SetRow(dateGrid, 1);
            dateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });

            this.datePicker = new DatePicker();
            this.datePicker.SetDynamicResource(DatePicker.TextColorProperty, "titleBarTextColor");
            this.datePicker.SetBinding(DatePicker.DateProperty, new Binding("LoadDate", BindingMode.TwoWay));
            dateGrid.Children.Add(this.datePicker);
            mainGrid.Children.Add(dateGrid);

            this.noLoads = new Label
                {
                    IsVisible = false,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
            this.noLoads.SetBinding(Label.TextProperty, "NoLoadsMessage");
            Grid.SetRow(this.noLoads, 2);
            this.noLoads.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            mainGrid.Children.Add(this.noLoads);

            this.radListViewItems = new RadListView
                {
                    SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None
                };
            Grid.SetRow(this.radListViewItems, 2);
            this.radListViewItems.SetBinding(RadListView.ItemsSourceProperty, "SourceCollection");

            DataTemplate itemTemplate = new DataTemplate();
            ((IDataTemplate)itemTemplate).LoadTemplate = this.LoadDataTemplate;
            this.radListViewItems.ItemTemplate = itemTemplate;
            mainGrid.Children.Add(this.radListViewItems);

            Grid progressGrid = new Grid
                {
                    HeightRequest = 44
                };
            Grid.SetRow(progressGrid, 3);
            progressGrid.SetBinding(VisualElement.IsVisibleProperty, "ProgressByLoadEnabled");
            progressGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            progressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            progressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            this.buttonProgressLoad = new Button
                {
                    Text = "Progress load"
                };
            progressGrid.Children.Add(this.buttonProgressLoad);
            mainGrid.Children.Add(progressGrid);

            this.Content = mainGrid;
        }
    }
}
