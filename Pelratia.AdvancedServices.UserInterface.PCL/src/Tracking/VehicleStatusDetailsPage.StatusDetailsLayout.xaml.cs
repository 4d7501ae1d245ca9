/*
 * Builds the page's status-details view in code as one vertical stack of controls, each bound to a
 * property path rather than given a value. No binding sets a source, so every path resolves
 * against the BindingContext the stack inherits once it is placed in the page. Paths starting with
 * BoundObject read the tracked vehicle's data. NormalProgressbar, UwpProgressbar, ProgressGridUWP
 * and CompletedManifestsUWP are read from the context root, and they pick and size the progress
 * display.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class VehicleStatusDetailsPage : BasicPage
    {
        /// <summary>
        /// Each call creates new controls and returns an unattached stack, so the caller must add
        /// it to the page for the bindings to pick up a context.
        /// </summary>
        private View CreateStatusDetailsLayout()
        {
            var statusColor = new BoxView();
            statusColor.SetBinding(BoxView.ColorProperty, "BoundObject.StatusColor");

            var registration = new Label();
            registration.SetBinding(Label.TextProperty, "BoundObject.Vehicle.Registration");

            var fleetGroup = new Label();
            // If Vehicle or FleetGroup is null, the binding cannot resolve the path and the label
            // keeps its default empty text.
            fleetGroup.SetBinding(Label.TextProperty, "BoundObject.Vehicle.FleetGroup.GroupName");

            var lastReport = new Label();
            lastReport.SetBinding(Label.TextProperty, "BoundObject.LastReportLabel");

            var address = new Label();
            address.SetBinding(Label.TextProperty, "BoundObject.CurrentLocation.Address.ToMultiLineString");

            var manifestCount = new Label();
            manifestCount.SetBinding(Label.TextProperty, "BoundObject.Metrics.ManifestCount");

            var completedManifests = new Label();
            completedManifests.SetBinding(Label.TextProperty, "BoundObject.Metrics.CompletedManifestsCount");

            var progressLabel = new Label();
            progressLabel.SetBinding(Label.TextProperty, "BoundObject.Metrics.ProgressLabel");

            var normalProgress = new StackLayout { Children = { manifestCount, completedManifests, progressLabel } };
            // Shows manifest count, completed count and progress text as plain labels, visible
            // only while the context's NormalProgressbar is true.
            normalProgress.SetBinding(VisualElement.IsVisibleProperty, "NormalProgressbar");

            var progressBackground = new BoxView();
            // The widths come from context values rather than Metrics, so the context must compute
            // them in device-independent units.
            progressBackground.SetBinding(VisualElement.WidthRequestProperty, "ProgressGridUWP");

            var progressCompleted = new BoxView();
            progressCompleted.SetBinding(VisualElement.WidthRequestProperty, "CompletedManifestsUWP");

            var uwpProgressLabel = new Label();
            uwpProgressLabel.SetBinding(Label.TextProperty, "BoundObject.Metrics.ProgressLabel");

            var uwpProgress = new StackLayout { Children = { progressBackground, progressCompleted, uwpProgressLabel } };
            // This alternative progress display is toggled independently of the normal one by
            // UwpProgressbar; the context must keep the two flags consistent.
            uwpProgress.SetBinding(VisualElement.IsVisibleProperty, "UwpProgressbar");

            var driverOne = new Label();
            driverOne.SetBinding(Label.TextProperty, "BoundObject.DriverOne.Formatted");

            var driverOneMessages = new Label();
            driverOneMessages.SetBinding(Label.TextProperty, "BoundObject.Driver1StatusMessages");

            var driverTwo = new Label();
            driverTwo.SetBinding(Label.TextProperty, "BoundObject.DriverTwo.Formatted");

            var driverTwoMessages = new Label();
            driverTwoMessages.SetBinding(Label.TextProperty, "BoundObject.Driver2StatusMessages");

            var vehicleTelephone = new Label();
            vehicleTelephone.SetBinding(Label.TextProperty, "BoundObject.Vehicle.Telephone");

            // The order of Children sets the top-to-bottom display order. Both progress stacks sit
            // between the address and the driver details.
            return new StackLayout
            {
                Children =
                {
                    statusColor,
                    registration,
                    fleetGroup,
                    lastReport,
                    address,
                    normalProgress,
                    uwpProgress,
                    driverOne,
                    driverOneMessages,
                    driverTwo,
                    driverTwoMessages,
                    vehicleTelephone
                }
            };
        }
    }
}
