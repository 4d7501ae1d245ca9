/*
 * Builds a peer review screen in code: a header with the selected KPI's target, average and
 * description above a list bound to SourceCollection. Before the model is created, the navigation
 * parameter picks a scoring period, which sets the week count and date range for a new
 * PeerReviewModel unless one is already bound. Cleanup disposes that model.
 */
using System;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AdvancedServices.Phone;


namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeerReviewPage : BasicPage
    {
        private Grid gridLayout;
        private Pelratia.Common.UI.ImageButton buttonKpi;
        private ListView listViewItems;

        public PeerReviewPage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates listViewItems.
            DragDropManager.SetAllowDrag(listViewItems, false);
        }

        private void InitializeComponent()
        {
            Title = "Peer Review";
            BackgroundColor = Color.White;

            gridLayout = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                BackgroundColor = Color.White
            };
            gridLayout.Resources = new ResourceDictionary
            {
                { "kpiSelectionTemplate", new DataTemplate(CreateKpiSelectionTemplate) },
                { "dataTemplateDefault", new DataTemplate(CreateDefaultTemplate) },
                { "dataTemplateIdling", new DataTemplate(CreateIdlingTemplate) },
                { "dataTemplateSpeeding", new DataTemplate(CreateSpeedingTemplate) },
                { "dataTemplateFuelEconomy", new DataTemplate(CreateFuelEconomyTemplate) },
                { "dataTemplateCrusing", new DataTemplate(CreateCruisingTemplate) },
                { "dataTemplateHarshAcceleration", new DataTemplate(CreateHarshAccelerationTemplate) },
                { "dataTemplateHarshBraking", new DataTemplate(CreateHarshBrakingTemplate) }
            };
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            gridLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var headerGrid = new Grid { Padding = new Thickness(5) };
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
            headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });

            var summaryGrid = new Grid();
            summaryGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });
            summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });
            summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80) });
            summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10, GridUnitType.Star) });

            var targetCaption = new Label { Text = "Target: " };
            targetCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAlternativeStyle");
            summaryGrid.Children.Add(targetCaption);

            var targetValue = new Label { HorizontalOptions = LayoutOptions.EndAndExpand };
            targetValue.SetBinding(Label.TextProperty, "SelectedKpi.Target");
            Grid.SetColumn(targetValue, 1);
            targetValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            summaryGrid.Children.Add(targetValue);

            var averageCaption = new Label { Text = "Average: " };
            Grid.SetColumn(averageCaption, 2);
            averageCaption.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAlternativeStyle");
            summaryGrid.Children.Add(averageCaption);

            var averageValue = new Label { HorizontalOptions = LayoutOptions.EndAndExpand };
            averageValue.SetBinding(Label.TextProperty, "SelectedKpi.Average");
            Grid.SetColumn(averageValue, 3);
            averageValue.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
            summaryGrid.Children.Add(averageValue);

            headerGrid.Children.Add(summaryGrid);

            var separator = new BoxView
            {
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 1
            };
            Grid.SetRow(separator, 1);
            separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
            headerGrid.Children.Add(separator);

            buttonKpi = new Pelratia.Common.UI.ImageButton();
            buttonKpi.SetValue(VisualElement.BackgroundColorProperty, Color.White);
            buttonKpi.SetValue(Pelratia.Common.UI.ImageButton.HasBackgroundProperty, true);
            buttonKpi.SetDynamicResource(Button.TextColorProperty, "accentColor");
            buttonKpi.SetBinding(Button.TextProperty, "SelectedKpi.Description");
            Grid.SetRow(buttonKpi, 1);
            buttonKpi.SetValue(Button.FontSizeProperty, 18d);
            buttonKpi.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
            headerGrid.Children.Add(buttonKpi);

            gridLayout.Children.Add(headerGrid);

            listViewItems = new ListView
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowHeight = 125,
                SeparatorVisibility = SeparatorVisibility.None
            };
            Grid.SetRow(listViewItems, 1);
            listViewItems.SetDynamicResource(ListView.ItemTemplateProperty, "dataTemplateDefault");
            listViewItems.SetBinding(ListView.ItemsSourceProperty, "SourceCollection");
            gridLayout.Children.Add(listViewItems);

            Content = gridLayout;
        }

        protected override async Task<Boolean> OnPreCreateModel()
        {
            // Enum.Parse throws if the passed string is not an ekScoringType member name.
            var scoringType = (ekScoringType)Enum.Parse(typeof (ekScoringType), (String) Navigation.PassedParameter);

            // These defaults equal the weekly case, so any value the switch does not handle gets a
            // 7-day window.
            var numberOfWeeks = 1;
            var endDate = DateTime.Now;
            var startDate = endDate.AddDays(-7);

            switch (scoringType)
            {
                case ekScoringType.stWeekly:
                    numberOfWeeks = 1;
                    endDate = DateTime.Now;
                    startDate = endDate.AddDays(-7);
                    break;

                case ekScoringType.stFortnightly:
                    numberOfWeeks = 2;
                    endDate = DateTime.Now;
                    startDate = endDate.AddDays(-14);
                    break;

                case ekScoringType.stMonthly:
                    // Monthly means four weeks: the window starts 28 days before now, not a
                    // calendar month.
                    numberOfWeeks = 4;
                    endDate = DateTime.Now;
                    startDate = endDate.AddDays(-28);
                    break;

                case ekScoringType.stOther:
                    numberOfWeeks = 1;
                    endDate = DateTime.Now;
                    startDate = endDate.AddDays(-7);
                    break;
            }

            // An already bound PeerReviewModel is kept, so the period computed above is then
            // ignored.
            PeerReviewModel model = BindingContext as PeerReviewModel ??
                                    new PeerReviewModel(numberOfWeeks, startDate, endDate, scoringType);

            BindingContext = model;
            return true;
        }
       
        protected override void UICleanUp()
        {
            PeerReviewModel peerReviewModel = BindingContext as PeerReviewModel;
            if (peerReviewModel != null) peerReviewModel.Dispose();
        }
    }
}
