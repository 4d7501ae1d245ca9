/*
 * Builds a status-entry screen in code: a tappable header showing the selected status's colour and
 * description, a recycling list, and a footer Save button. Tapping the header opens a picker over
 * EnterStatusViewModel.SubcontractorStatuses. A plain status becomes SelectedStatus, which the
 * header binds to, while IsOther statuses or ones with Reasons push an UpdateStatus page instead.
 */
using System;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Pelratia.Common.Resources;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public partial class EnterStatusPage : BasicPage
    {
        /// <summary>
        /// Transparent overlay added last to the header grid, so it sits above the status display
        /// and catches taps across the whole header.
        /// </summary>
        private BoxView boxViewTap;
        private ListView listViewItems;
        private Pelratia.Common.UI.ImageButton buttonComplete;

		public EnterStatusPage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "jobStatusIndexItem", new DataTemplate(LoadJobStatusIndexItem) },
                { "listViewItemsConformanceTemplate", new DataTemplate(LoadListViewItemsConformanceTemplate) },
                { "listViewItemsNormalTemplate", new DataTemplate(LoadListViewItemsNormalTemplate) }
            };
            BackgroundColor = Color.White;
            Title = "Change Status";

            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(55) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(44) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var titleBar = new BoxView();
            titleBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
            mainGrid.Children.Add(titleBar);

            var headerGrid = new Grid { Padding = new Thickness(8) };
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var statusGrid = new Grid { BackgroundColor = Color.White };
            statusGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            statusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3) });
            statusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            statusGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var shapeGrid = new Grid { Padding = new Thickness(0, 3) };
            Grid.SetColumn(shapeGrid, 1);
            shapeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            shapeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var shape = new BoxView
            {
                WidthRequest = 25,
                HeightRequest = 25,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            shape.SetBinding(BoxView.ColorProperty, new Binding("SelectedStatus.ShapeBackgroundColor"));
            shapeGrid.Children.Add(shape);
            statusGrid.Children.Add(shapeGrid);

            var descriptionGrid = new Grid();
            Grid.SetColumn(descriptionGrid, 2);
            descriptionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            descriptionGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var descriptionInnerGrid = new Grid { Padding = new Thickness(0, 5, 0, 0) };
            descriptionInnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            descriptionInnerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var descriptionLabel = new Label
            {
                HeightRequest = 25,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("SelectedStatus.Description"));
            descriptionInnerGrid.Children.Add(descriptionLabel);
            descriptionGrid.Children.Add(descriptionInnerGrid);
            statusGrid.Children.Add(descriptionGrid);
            headerGrid.Children.Add(statusGrid);

            boxViewTap = new BoxView { Color = Color.Transparent };
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += IndexPicker_Tapped;
            boxViewTap.GestureRecognizers.Add(tapGesture);
            headerGrid.Children.Add(boxViewTap);
            mainGrid.Children.Add(headerGrid);

            listViewItems = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.Transparent,
                RowHeight = 165,
                SeparatorVisibility = SeparatorVisibility.None
            };
            Grid.SetRow(listViewItems, 1);
            mainGrid.Children.Add(listViewItems);

            var footerGrid = new Grid();
            Grid.SetRow(footerGrid, 2);
            footerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "titleBarColor");
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
            footerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            buttonComplete = new Pelratia.Common.UI.ImageButton
            {
                Text = "Save",
                TextColor = Color.White
            };
            footerGrid.Children.Add(buttonComplete);
            mainGrid.Children.Add(footerGrid);

            Content = mainGrid;
        }

        /// <summary>
        /// An empty status list shows an info alert instead of the picker, and any exception is
        /// logged under the page name and shown as an alert.
        /// </summary>
        public void IndexPicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (EnterStatusViewModel.SubcontractorStatuses.Count > 0)
                {
                    var sPicker = new PelratiaPicker
                    {
                        ItemsSource = EnterStatusViewModel.SubcontractorStatuses,
                        Title = ApplicationResources.SubcontractorStatus
                    };
                    sPicker.IsCustomSorting = false;
                    sPicker.ItemSelected += async (ps, es) =>
                    {
                        if (es.SelectedItem != null)
                        {
                            // Cleared first, so a status routed to UpdateStatus leaves no earlier
                            // choice displayed.
                            EnterStatusViewModel.SelectedStatus = null;
                            var selectedItem = ((EnterStatus)(es.SelectedItem));

                            if (selectedItem.IsOther || !string.IsNullOrEmpty(selectedItem.Reasons))
                            {
                                await Navigation.PushAsync(new UpdateStatus { ViewModel = new UpdateStatusViewModel(new UpdateStatus { ViewModel = EnterStatusViewModel }, selectedItem.Description) });
                            }
                            else EnterStatusViewModel.SelectedStatus = selectedItem;
                        }

                    };
                    Navigation.PushAsync(sPicker);

                }
                else
                {
                    PelratiaMessage.Alert(ApplicationResources.NoStatusesCanBeEntered, ApplicationResources.Info, ApplicationResources.Ok);
                    return;
                }
            }
            catch (Exception ex)
            {
                Pelratia.Common.Services.Logging.LogException("EnterStatusPage", ex);
                Pelratia.Common.UI.PelratiaMessage.Alert("ERROR: " + ex.Message);
            }
        }
    }
}
