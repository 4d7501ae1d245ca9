/*
 * Draws a recorded journey on a map. Once the page's data context has finished initializing, each
 * location in its SourceCollection becomes both a point on one black polyline and a timestamped
 * pointer marker, and the map is then zoomed to fit them. A wait dialog is shown while the map is
 * being built. Two buttons either open the map options or refit the view.
 */
namespace Pelratia.AdvancedServices.UserInterface.LocationTracker
{
    using System;
    using Pelratia.AdvancedServices.MobileTracking;
    using Pelratia.AdvancedServices.UserInterface.Tracking;
    using Pelratia.AdvancedServices.ViewModels.LocationTracker;
    using Pelratia.Base;
    using Pelratia.Base.Spatial;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;

    using Xamarin.Forms.Xaml;
    
    using Polyline = Pelratia.Base.Spatial.Polyline;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewJourneyPage : BasicPage
    {
        /// <summary>
        /// Yields null until the binding context holds a DisplayJourneyModel, because the `as` cast
        /// returns null for any other type.
        /// </summary>
        public DisplayJourneyModel DataContext => this.BindingContext as DisplayJourneyModel;

        public ViewJourneyPage()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Starts initialization without blocking; map setup happens in InitializeCompleted,
            // which needs the context to exist.
            this.InitializeDataContextAsync<DisplayJourneyModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            WindowManager.ShowWaitDialog();
            DataContext.Initialize();
            this.buttonInformation.Clicked += this.buttonInformation_Clicked;
            this.buttonBestFit.Clicked += this.buttonBestFit_Clicked;
            Polyline polyline = new Polyline()
                                    {
                                        Color = Xamarin.Forms.Color.Black,
                                        Width = 5
                                    };
            
            // Points are added in collection order, so that order decides how the route line joins
            // them.
            foreach (MobileLocation mobileLocation in DataContext.SourceCollection)
            {
                polyline.Points.Add(mobileLocation.GeoPoint);
                // Markers cannot be acted on, since both actions are disabled, and each is titled
                // with the location's local time, including seconds.
                this.xamarinMap.MapMarkers.Add(new MapMarker() { Type = MarkerType.Pointer, Color = ResourceHelper.AccentColor, Title = DateFunctions.TimeWithSecondsString(mobileLocation.LocalTime), Position = mobileLocation.GeoPoint, PrimaryEnabled = false, SecondaryEnabled = false });
            }
            
            this.xamarinMap.Polylines.Add(polyline);
            // Runs after every point and marker has been added, so the view frames the whole
            // route.
            this.xamarinMap.BestFit();
            WindowManager.HideWaitDialog();
        }

        private async void buttonInformation_Clicked(object sender, EventArgs e)
        {
            await MapOptions.SelectOptions(this.xamarinMap);
        }

        private void buttonBestFit_Clicked(object sender, EventArgs e)
        {
            this.xamarinMap.BestFit();
        }
    }
}
