/*
 * Builds the manifest details section as a vertical stack of labels and a status badge, binding
 * every value to properties reached from the view's BindingContext. Two existing controls,
 * labelJobNoValue and signature, get their bindings here but are not children of the returned
 * stack. Status letter, colours and description come from Manifest.CurrentStatus, while time,
 * conformance, POD reference and signature data come from Manifest.LatestStatus.
 */
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    public partial class ManifestDetailsView : ContentView
    {
        private View BuildManifestDetailsLayout()
        {
            // The path is built with nameof so it reads "Manifest.JobNumber"; renaming the
            // Manifest property keeps the prefix in step, but the ".JobNumber" part is plain text.
            labelJobNoValue.SetBinding(Label.TextProperty, nameof(DisplayManifest.Manifest) + ".JobNumber", BindingMode.TwoWay);

            // The signature pad is shown only while HasSignature is true.
            signature.SetBinding(IsVisibleProperty, nameof(DisplayManifest.HasSignature), BindingMode.TwoWay);
            signature.SetBinding(SignaturePad.SignatureStringProperty, "Manifest.LatestStatus.PODSignatureData", BindingMode.TwoWay);

            var hintLabel = new Label();
            hintLabel.SetBinding(IsVisibleProperty, "ShowHint", BindingMode.TwoWay);
            hintLabel.SetBinding(Label.TextProperty, "HintText", BindingMode.TwoWay);

            var customerReferenceLabel = new Label();
            customerReferenceLabel.SetBinding(Label.TextProperty, "Manifest.CustomerReference", BindingMode.TwoWay);

            var referenceTwoLabel = new Label();
            referenceTwoLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceTwo", BindingMode.TwoWay);

            var referenceThreeLabel = new Label();
            referenceThreeLabel.SetBinding(Label.TextProperty, "Manifest.ReferenceThree", BindingMode.TwoWay);

            var jobTypeLabel = new Label();
            // No mode is passed, so this binding uses Label.Text's default mode, unlike the TwoWay
            // bindings around it.
            jobTypeLabel.SetBinding(Label.TextProperty, nameof(DisplayManifest.FullJobType));

            var workTypeLabel = new Label();
            workTypeLabel.SetBinding(Label.TextProperty, nameof(DisplayManifest.FullWorkType));

            var deliveryTypeLabel = new Label();
            deliveryTypeLabel.SetBinding(Label.TextProperty, nameof(DisplayManifest.FullDeliveryType));

            var statusLetterLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            // Letter and text colour both read from the same CurrentStatus, so the badge changes
            // when that status object changes.
            statusLetterLabel.SetBinding(Label.TextProperty, "Manifest.CurrentStatus.JobStatusLetter");
            statusLetterLabel.SetBinding(Label.TextColorProperty, "Manifest.CurrentStatus.JobTextColor");

            // Zero padding lets the centred letter fill the whole frame; the frame's border and
            // background colours are bound below.
            var statusShape = new Frame
            {
                Padding = 0,
                HasShadow = false,
                Content = statusLetterLabel
            };
            // Border and background use separate status properties, so each status can style its
            // outline and fill on its own.
            statusShape.SetBinding(Frame.BorderColorProperty, "Manifest.CurrentStatus.JobBorderColor");
            statusShape.SetBinding(BackgroundColorProperty, "Manifest.CurrentStatus.ShapeBackgroundColor");

            var statusDescriptionLabel = new Label();
            statusDescriptionLabel.SetBinding(Label.TextProperty, "Manifest.CurrentStatus.Description", BindingMode.TwoWay);

            var statusTimeLabel = new Label();
            statusTimeLabel.SetBinding(Label.TextProperty, "Manifest.LatestStatus.TimeStamp", BindingMode.TwoWay);

            var conformanceLabel = new Label();
            conformanceLabel.SetBinding(Label.TextProperty, "Manifest.LatestStatus.SelectedConformance.Label", BindingMode.TwoWay);

            var podReferenceLabel = new Label();
            podReferenceLabel.SetBinding(Label.TextProperty, "Manifest.LatestStatus.PODRef", BindingMode.TwoWay);

            // Children render top to bottom in this order, with the hint first and the POD
            // reference last.
            return new StackLayout
            {
                Children =
                {
                    hintLabel,
                    customerReferenceLabel,
                    referenceTwoLabel,
                    referenceThreeLabel,
                    jobTypeLabel,
                    workTypeLabel,
                    deliveryTypeLabel,
                    statusShape,
                    statusDescriptionLabel,
                    statusTimeLabel,
                    conformanceLabel,
                    podReferenceLabel
                }
            };
        }
    }
}
