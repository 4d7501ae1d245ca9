/*
 * Builds a data template that shows one job's details as a vertical stack of labels and a coloured
 * box, each bound to a property or nested path of the item's binding context. The template only
 * describes the controls. Its factory lambda runs each time the template is instantiated, so each
 * item gets its own controls, and the bindings resolve against whatever object the host sets as
 * that item's binding context.
 */
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    public partial class LoadDetailsView : ContentView
    {
        private DataTemplate CreateLoadDetailsTemplate()
        {
            // The factory delegate runs once per instantiation, not once overall, so controls are
            // never shared between items.
            return new DataTemplate(() =>
            {
                var jobNumberLabel = new Label();
                // With nameof as the path, renaming a Manifest property breaks compilation instead
                // of silently breaking the binding.
                jobNumberLabel.SetBinding(Label.TextProperty, nameof(Manifest.Manpack3CodeJobNumberTrimmed));

                var statusLabel = new Label();
                // Dotted string paths are not checked at compile time, so a misspelt segment or a
                // null intermediate object just leaves the label empty.
                statusLabel.SetBinding(Label.TextProperty, "Status.Status");

                var statusShape = new BoxView();
                // This binds the box colour rather than text, which tints the status shape per
                // item.
                statusShape.SetBinding(BoxView.ColorProperty, "JobStatusDetails.ShapeBackgroundColor");

                var customerReferenceLabel = new Label();
                customerReferenceLabel.SetBinding(Label.TextProperty, nameof(Manifest.CustomerReference));

                var statusDateTimeLabel = new Label();
                statusDateTimeLabel.SetBinding(Label.TextProperty, "Status.MessageDateTimeString");

                var collectionDateTimeLabel = new Label();
                collectionDateTimeLabel.SetBinding(Label.TextProperty, nameof(Manifest.CollectionDateTimeString));

                var collectionAddressLabel = new Label();
                collectionAddressLabel.SetBinding(Label.TextProperty, "CollectionAddress.Value");

                var deliveryDateTimeLabel = new Label();
                deliveryDateTimeLabel.SetBinding(Label.TextProperty, nameof(Manifest.DeliveryDateTimeString));

                var deliveryAddressLabel = new Label();
                deliveryAddressLabel.SetBinding(Label.TextProperty, "DeliveryAddress.Value");

                var vehicleRegistrationLabel = new Label();
                vehicleRegistrationLabel.SetBinding(Label.TextProperty, nameof(Manifest.VehicleRegistration));

                var trailerRegistrationLabel = new Label();
                trailerRegistrationLabel.SetBinding(Label.TextProperty, nameof(Manifest.TrailerRegistration));

                var driverCodeLabel = new Label();
                driverCodeLabel.SetBinding(Label.TextProperty, nameof(Manifest.DriverCode));

                var statusSourceLabel = new Label();
                statusSourceLabel.SetBinding(Label.TextProperty, "Status.SourceDescription");

                // Children stack top to bottom in this order, so reordering the list reorders the
                // displayed fields.
                return new StackLayout
                {
                    Children =
                    {
                        jobNumberLabel,
                        statusLabel,
                        statusShape,
                        customerReferenceLabel,
                        statusDateTimeLabel,
                        collectionDateTimeLabel,
                        collectionAddressLabel,
                        deliveryDateTimeLabel,
                        deliveryAddressLabel,
                        vehicleRegistrationLabel,
                        trailerRegistrationLabel,
                        driverCodeLabel,
                        statusSourceLabel
                    }
                };
            });
        }
    }
}
