/*
 * Builds the view in code: a backdrop header and four item templates go into Resources, a selector
 * picks one template per item, and a list bound to SourceCollection sits above a footer button
 * bound to Finish.
 */
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WasteWaterCollectionView : ContentView
    {
        private RadListView radListViewItems;
        private Button buttonComplete;

        private void InitializeComponent()
        {
            var languageConverter = (IValueConverter)FindStaticResource("languageConverter");

            // Header shown in the backdrop
            var backdropHeader = new Grid();
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(24) });
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            backdropHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var jobLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(0, 0, 5, 0)
            };
            jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionJobLabel"));
            Grid.SetRow(jobLabel, 0);
            Grid.SetColumn(jobLabel, 0);
            jobLabel.SetDynamicResource(StyleProperty, "labelLargeMainStyle");
            backdropHeader.Children.Add(jobLabel);

            var jobNumbersLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(5, 0, 0, 0)
            };
            jobNumbersLabel.SetBinding(Label.TextProperty, new Binding("JobNumbers"));
            Grid.SetRow(jobNumbersLabel, 0);
            Grid.SetColumn(jobNumbersLabel, 1);
            jobNumbersLabel.SetDynamicResource(StyleProperty, "labelLargeAccentStyle");
            backdropHeader.Children.Add(jobNumbersLabel);

            var subTitleLabel = new Label();
            subTitleLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionSubTitle"));
            Grid.SetRow(subTitleLabel, 1);
            Grid.SetColumn(subTitleLabel, 0);
            Grid.SetColumnSpan(subTitleLabel, 2);
            backdropHeader.Children.Add(subTitleLabel);

            Resources.Add("backdropHeader", backdropHeader);

            // Item templates
            var noneTemplate = new DataTemplate(LoadNoneTemplate);
            Resources.Add("noneTemplate", noneTemplate);
            var wasteTemplate = new DataTemplate(LoadWasteTemplate);
            Resources.Add("wasteTemplate", wasteTemplate);
            var waterTemplate = new DataTemplate(LoadWaterTemplate);
            Resources.Add("waterTemplate", waterTemplate);
            var wasteAndWaterTemplate = new DataTemplate(LoadWasteAndWaterTemplate);
            Resources.Add("wasteAndWaterTemplate", wasteAndWaterTemplate);

            var wasteWaterTemplateSelector = new WasteWaterTemplateSelector
            {
                NoneTemplate = noneTemplate,
                WasteTemplate = wasteTemplate,
                WaterTemplate = waterTemplate,
                WasteAndWaterTemplate = wasteAndWaterTemplate
            };
            Resources.Add("wasteWaterTemplateSelector", wasteWaterTemplateSelector);

            // Content
            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            radListViewItems = new RadListView
            {
                StyleId = "radListViewItems",
                ItemTemplateSelector = wasteWaterTemplateSelector,
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None
            };
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, new Binding("SourceCollection"));
            Grid.SetRow(radListViewItems, 0);
            Grid.SetColumn(radListViewItems, 0);

            var gridLayout = new ListViewGridLayout();
            gridLayout.SetBinding(ListViewGridLayout.SpanCountProperty, new Binding("BindingContext.ColumnSpan", source: radListViewItems));
            gridLayout.SetBinding(ListViewLayoutBase.ItemLengthProperty, new Binding("BindingContext.ItemHeight", source: radListViewItems));
            radListViewItems.LayoutDefinition = gridLayout;

            radListViewItems.ItemStyle = new ListViewItemStyle
            {
                BackgroundColor = Color.Transparent,
                BorderLocation = Telerik.XamarinForms.Common.Location.None
            };
            mainGrid.Children.Add(radListViewItems);

            var footerGrid = new Grid();
            Grid.SetRow(footerGrid, 1);
            Grid.SetColumn(footerGrid, 0);
            footerGrid.SetDynamicResource(BackgroundColorProperty, "titleBarColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonComplete = new Button
            {
                StyleId = "buttonComplete",
                TextColor = Color.White
            };
            buttonComplete.SetBinding(Button.CommandProperty, new Binding("Finish"));
            buttonComplete.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "ProgressJobsNextLabel"));
            buttonComplete.SetDynamicResource(BackgroundColorProperty, "titleBarColor");
            footerGrid.Children.Add(buttonComplete);

            mainGrid.Children.Add(footerGrid);

            Content = mainGrid;
        }

        private object FindStaticResource(string key)
        {
            // The view's own resources win over application-wide ones for the same key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // A missing key yields null, so languageConverter would then be null.
            return null;
        }
    }
}
