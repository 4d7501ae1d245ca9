/*
 * Builds the temperatures view in code: a header grid kept in Resources as "backdropHeader", then
 * a readings list, a label shown when there are no readings, and a complete button bound to
 * "Finish". Each text goes through the app-wide "languageConverter", with the converter parameter
 * as its key.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.UserInterface.Converters;
using System;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TemperaturesView : ContentView
    {
        readonly LanguageConverter _languageConverter = new LanguageConverter();

        private RadListView radListViewItems;
        private Button buttonComplete;

        public TemperaturesView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exception) // Temporary fix to investigate crashes on users devices
            {
                Base.Analytics.Insights.Report(exception);
                // Rethrows with the original stack trace, so construction still fails after the
                // report is sent.
                throw;
            }
        }

        private void InitializeComponent()
        {
            var languageConverter = (IValueConverter)Application.Current.Resources["languageConverter"];

            // Header shown as a backdrop
            var backdropHeader = new Grid();
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
            backdropHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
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
            jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureJobLabel"));
            jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            Grid.SetRow(jobLabel, 0);
            Grid.SetColumn(jobLabel, 0);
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
            jobNumbersLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
            Grid.SetRow(jobNumbersLabel, 0);
            Grid.SetColumn(jobNumbersLabel, 1);
            backdropHeader.Children.Add(jobNumbersLabel);

            var headerLabel = new Label
            {
                Margin = new Thickness(0, 10, 0, 0)
            };
            headerLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureHeaderLabel"));
            headerLabel.SetDynamicResource(VisualElement.StyleProperty, "labelHeaderMainStyle");
            Grid.SetRow(headerLabel, 1);
            Grid.SetColumn(headerLabel, 0);
            Grid.SetColumnSpan(headerLabel, 2);
            backdropHeader.Children.Add(headerLabel);

            var subHeaderLabel = new Label
            {
                Margin = new Thickness(0, 2, 0, 0)
            };
            subHeaderLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureSubHeaderLabel"));
            subHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
            Grid.SetRow(subHeaderLabel, 2);
            Grid.SetColumn(subHeaderLabel, 0);
            Grid.SetColumnSpan(subHeaderLabel, 2);
            backdropHeader.Children.Add(subHeaderLabel);

            Resources.Add("backdropHeader", backdropHeader);

            // Main content
            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            radListViewItems = new RadListView
            {
                StyleId = "radListViewItems",
                SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode.None,
                ItemStyle = new ListViewItemStyle
                {
                    BackgroundColor = Color.Transparent,
                    BorderLocation = Location.None
                },
                ItemTemplate = new DataTemplate(LoadTemperatureReadingTemplate)
            };
            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, new Binding("TemperatureAmendment.Readings"));
            Grid.SetRow(radListViewItems, 0);
            mainGrid.Children.Add(radListViewItems);

            var noReadingsLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            noReadingsLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureNoReadingsLabel"));
            noReadingsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("NoReadings"));
            Grid.SetRow(noReadingsLabel, 0);
            Grid.SetColumn(noReadingsLabel, 0);
            mainGrid.Children.Add(noReadingsLabel);

            var footerGrid = new Grid();
            footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetRow(footerGrid, 1);
            Grid.SetColumn(footerGrid, 0);

            buttonComplete = new Button { StyleId = "buttonComplete" };
            buttonComplete.SetBinding(Button.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "TemperatureCompletedButtonLabel"));
            buttonComplete.SetBinding(Button.CommandProperty, new Binding("Finish"));
            footerGrid.Children.Add(buttonComplete);

            mainGrid.Children.Add(footerGrid);

            Content = mainGrid;
        }
    }
}
