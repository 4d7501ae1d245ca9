/*
 * Builds the delivery part of a job details screen in code as a vertical stack of labels and call
 * buttons. Each control gets only bindings, no fixed text, so what it shows comes from the binding
 * context the stack inherits from its parent. Some bindings use dotted string paths into the
 * context's Manifest; others use nameof, which yields a bare property name on the context itself.
 * The telephone, mobile and goods rows are shown or hidden through bound visibility flags.
 */
using Microsoft.Extensions.Logging;
using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Base;
using Pelratia.AdvancedServices.UserInterface.Extensions;
using Pelratia.AdvancedServices.UserInterface.Platform;
using Pelratia.AdvancedServices.UserInterface.Services;
using Pelratia.AdvancedServices.UserInterface.Services.Configuration;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Microsoft.Extensions.Localization;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.ConversationalUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.Extensions.Configuration;

#nullable enable
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsView : ContentView
    {
        // Delivery, reference and goods details, bound to a DisplayManifest.
        private View BuildDeliveryDetailsSection()
        {
            var dueDateLabel = new Label();
            // A dotted path walks Manifest, then Delivery, then DueDate, so a null at any step
            // leaves the label at its default empty text.
            dueDateLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.DueDate"));

            var deliveryTimeLabel = new Label();
            deliveryTimeLabel.SetBinding(Label.TextProperty, new Binding("Manifest.DeliveryTimeByTimeType"));

            var telephoneLabel = new Label();
            telephoneLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Telephone"));
            // IsVisibleProperty resolves to the inherited VisualElement property, so the same
            // field works for both labels and buttons.
            telephoneLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.DeliveryCallAvailable)));

            var telephoneCallButton = new Button();
            // The telephone label and its button share one flag, so they appear and disappear
            // together.
            telephoneCallButton.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.DeliveryCallAvailable)));

            var mobileLabel = new Label();
            mobileLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Delivery.Mobile"));
            // The mobile row uses its own flag, so it shows or hides independently of the
            // telephone row.
            mobileLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.DeliveryMobileCallAvailable)));

            var mobileCallButton = new Button();
            mobileCallButton.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.DeliveryMobileCallAvailable)));

            var instructionsLabel = new Label();
            instructionsLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Instructions"));

            var collectionInstructionsLabel = new Label();
            collectionInstructionsLabel.SetBinding(Label.TextProperty, new Binding("Manifest.CollectionInstructions"));

            var jobTypeLabel = new Label();
            // nameof produces just "FullJobType", a path on the binding context itself, not under
            // Manifest.
            jobTypeLabel.SetBinding(Label.TextProperty, new Binding(nameof(DisplayManifest.FullJobType)));

            var workTypeLabel = new Label();
            workTypeLabel.SetBinding(Label.TextProperty, new Binding(nameof(DisplayManifest.FullWorkType)));

            var customerReferenceLabel = new Label();
            // String paths such as this one are not checked at compile time, so a renamed property
            // silently leaves the label blank.
            customerReferenceLabel.SetBinding(Label.TextProperty, new Binding("Manifest.CustomerReference"));

            var referenceTwoLabel = new Label();
            referenceTwoLabel.SetBinding(Label.TextProperty, new Binding("Manifest.ReferenceTwo"));

            var referenceThreeLabel = new Label();
            referenceThreeLabel.SetBinding(Label.TextProperty, new Binding("Manifest.ReferenceThree"));

            var goodsCaptionLabel = new Label();
            // The caption label gets only a visibility binding; nothing in this method sets its
            // text.
            goodsCaptionLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));

            var firstGoodLabel = new Label();
            firstGoodLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));
            // A label may carry two bindings on different properties; here one controls visibility
            // and the other sets the text.
            firstGoodLabel.SetBinding(Label.TextProperty, new Binding(nameof(DisplayManifest.FirstGood)));

            var quantityCaptionLabel = new Label();
            quantityCaptionLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));

            var firstQuantityLabel = new Label();
            firstQuantityLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));
            firstQuantityLabel.SetBinding(Label.TextProperty, new Binding(nameof(DisplayManifest.FirstQuantity)));

            var weightCaptionLabel = new Label();
            weightCaptionLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));

            var weightLabel = new Label();
            weightLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));
            // The weight value is read from the Manifest, while its visibility follows the same
            // goods flag as the other goods rows.
            weightLabel.SetBinding(Label.TextProperty, new Binding("Manifest.Weight"));

            var weightUnitLabel = new Label();
            // Setting this flag to false hides every goods row at once, from the first caption
            // through the weight unit.
            weightUnitLabel.SetBinding(IsVisibleProperty, new Binding(nameof(DisplayManifest.GoodsSectionVisible)));

            // The children's order is their top-to-bottom display order. The stack sets no binding
            // context of its own, so every binding above resolves against whatever context it
            // inherits.
            return new StackLayout
            {
                Children =
                {
                    dueDateLabel,
                    deliveryTimeLabel,
                    telephoneLabel,
                    telephoneCallButton,
                    mobileLabel,
                    mobileCallButton,
                    instructionsLabel,
                    collectionInstructionsLabel,
                    jobTypeLabel,
                    workTypeLabel,
                    customerReferenceLabel,
                    referenceTwoLabel,
                    referenceThreeLabel,
                    goodsCaptionLabel,
                    firstGoodLabel,
                    quantityCaptionLabel,
                    firstQuantityLabel,
                    weightCaptionLabel,
                    weightLabel,
                    weightUnitLabel
                }
            };
        }
    }
}
