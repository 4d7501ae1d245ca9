/*
 * Builds the trip details page in code, with a map under a tap overlay in the top half and a
 * scrolling list of bound trip, driver, vehicle telephone and fuel values in the bottom half.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class DailyJourneyDetails : BasicPage
    {
        private Pelratia.Common.UI.Map xamarinMap;
        /// <summary>
        /// Added to the map's cell after the map, so it is drawn over it.
        /// </summary>
        private BoxView boxViewTap;
        private Grid gridMap;
        private Grid gridDriverOne;
        private Grid gridDriverTwo;
        /// <summary>
        /// Holds the phone icon in an auto-width column, with the number filling the rest.
        /// </summary>
        private Grid gridVehicleTelephone;
        private Image imagePhoneVehicle;

        /// <summary>
        /// Builds the page in code: map with a BoxView overlaid in the same cell, then a scrolling
        /// details list; the two star rows split the height evenly.
        /// </summary>
        private void InitializeComponent()
        {
            // Map area with a tap overlay
            xamarinMap = new Pelratia.Common.UI.Map();
            boxViewTap = new BoxView();
            gridMap = new Grid();
            gridMap.Children.Add(xamarinMap);
            gridMap.Children.Add(boxViewTap);

            // Addresses
            var labelFromAddress = new Label();
            labelFromAddress.SetBinding(Label.TextProperty, "BoundObject.FromAddress.ToMultiLineString");
            var labelToAddress = new Label();
            labelToAddress.SetBinding(Label.TextProperty, "BoundObject.ToAddress.ToMultiLineString");

            // Times
            var labelStarted = new Label();
            labelStarted.SetBinding(Label.TextProperty, "BoundObject.Started");
            var labelEnded = new Label();
            labelEnded.SetBinding(Label.TextProperty, "BoundObject.Ended");
            var labelDuration = new Label();
            labelDuration.SetBinding(Label.TextProperty, "BoundObject.ShortDurationString");

            // Drivers
            var labelDriverOne = new Label();
            labelDriverOne.SetBinding(Label.TextProperty, "BoundObject.DriverOne.Formatted");
            gridDriverOne = new Grid();
            gridDriverOne.Children.Add(labelDriverOne);

            var labelDriverTwo = new Label();
            labelDriverTwo.SetBinding(Label.TextProperty, "BoundObject.DriverTwo.Formatted");
            gridDriverTwo = new Grid();
            gridDriverTwo.Children.Add(labelDriverTwo);

            // Vehicle telephone
            imagePhoneVehicle = new Image();
            var labelVehicleTelephone = new Label();
            labelVehicleTelephone.SetBinding(Label.TextProperty, "CurrentVehicle.Telephone");
            gridVehicleTelephone = new Grid();
            gridVehicleTelephone.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            gridVehicleTelephone.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            gridVehicleTelephone.Children.Add(imagePhoneVehicle, 0, 0);
            gridVehicleTelephone.Children.Add(labelVehicleTelephone, 1, 0);

            // Speeds and distances
            var labelAverageSpeedMph = new Label();
            labelAverageSpeedMph.SetBinding(Label.TextProperty, "BoundObject.AverageSpeedMph");
            var labelAverageSpeedKph = new Label();
            labelAverageSpeedKph.SetBinding(Label.TextProperty, "BoundObject.AverageSpeedKph");
            var labelDistanceInMiles = new Label();
            labelDistanceInMiles.SetBinding(Label.TextProperty, "BoundObject.DistanceInMiles");
            var labelDistanceInKm = new Label();
            labelDistanceInKm.SetBinding(Label.TextProperty, "BoundObject.DistanceInKm");

            // Fuel
            var labelGallonsOfFuel = new Label();
            labelGallonsOfFuel.SetBinding(Label.TextProperty, "BoundObject.GallonsOfFuel");
            var labelLitresOfFuel = new Label();
            labelLitresOfFuel.SetBinding(Label.TextProperty, "BoundObject.LitresOfFuel");
            var labelMpg = new Label();
            labelMpg.SetBinding(Label.TextProperty, "BoundObject.Mpg");
            var labelL100Km = new Label();
            labelL100Km.SetBinding(Label.TextProperty, "BoundObject.L100Km");

            // Odometer
            var labelFromOdometer = new Label();
            labelFromOdometer.SetBinding(Label.TextProperty, "BoundObject.FromOdometerInKm");
            var labelToOdometer = new Label();
            labelToOdometer.SetBinding(Label.TextProperty, "BoundObject.ToOdometerInKm");

            // Fuel level
            var progressBarFuel = new ProgressBar();
            progressBarFuel.SetBinding(Xamarin.Forms.VisualElement.IsVisibleProperty, "NormalProgressbar");
            progressBarFuel.SetBinding(ProgressBar.ProgressProperty, "StartFuelLevel");

            var details = new StackLayout
            {
                Children =
                {
                    labelFromAddress,
                    labelToAddress,
                    labelStarted,
                    labelEnded,
                    labelDuration,
                    gridDriverOne,
                    gridDriverTwo,
                    gridVehicleTelephone,
                    labelAverageSpeedMph,
                    labelAverageSpeedKph,
                    labelDistanceInMiles,
                    labelDistanceInKm,
                    labelGallonsOfFuel,
                    labelLitresOfFuel,
                    labelMpg,
                    labelL100Km,
                    labelFromOdometer,
                    labelToOdometer,
                    progressBarFuel
                }
            };

            var root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            root.Children.Add(gridMap, 0, 0);
            root.Children.Add(new Xamarin.Forms.ScrollView { Content = details }, 0, 1);

            Content = root;
        }
    }
}
