/*
 * Builds the Xamarin.Forms DataTemplate that BarcodesView uses to show a manifest's details. Its
 * factory creates one label per manifest field and binds each to a property path on the item's
 * BindingContext. It then stacks the labels in a fixed order.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    using System;

    using Xamarin.Forms;

    using Pelratia.AdvancedServices.Drivers;

    using Task = System.Threading.Tasks.Task;

    /// <summary>Interaction logic for BarcodesView.xaml.</summary>
    public partial class BarcodesView : ContentView
    {
        /// <summary>Creates the template that shows the details of a manifest.</summary>
        private static DataTemplate CreateManifestTemplate()
        {
            // The factory runs each time the template is instantiated, so every displayed item
            // gets its own fresh set of labels.
            return new DataTemplate(() =>
            {
                var loadNumber = new Label();
                loadNumber.SetBinding(Label.TextProperty, nameof(Manifest.LoadNumber), BindingMode.OneWay);

                var jobNumber = new Label();
                // nameof only checks at compile time that Manifest has this member; at runtime the
                // path is resolved by name against whatever object is the BindingContext.
                jobNumber.SetBinding(Label.TextProperty, nameof(Manifest.JobNumber));

                var currentBarcodeCount = new Label();
                currentBarcodeCount.SetBinding(Label.TextProperty, nameof(Manifest.CurrentBarcodeCount));

                var accountName = new Label();
                accountName.SetBinding(Label.TextProperty, nameof(Manifest.AccountName));

                var customerReference = new Label();
                customerReference.SetBinding(Label.TextProperty, nameof(Manifest.CustomerReference));

                var referenceOne = new Label();
                referenceOne.SetBinding(Label.TextProperty, nameof(Manifest.ReferenceOne));

                var referenceTwo = new Label();
                referenceTwo.SetBinding(Label.TextProperty, nameof(Manifest.ReferenceTwo));

                var collectionDueDate = new Label();
                // The dotted path walks Collection and then DueDate. With no StringFormat, the
                // date is shown with its default string conversion.
                collectionDueDate.SetBinding(Label.TextProperty, "Collection.DueDate");

                var collectionAddress = new Label();
                // The path goes one level deeper, to Collection.Address.Value, so the label shows
                // Address's Value member rather than Address itself.
                collectionAddress.SetBinding(Label.TextProperty, "Collection.Address.Value", BindingMode.OneWay);

                var deliveryDueDate = new Label();
                deliveryDueDate.SetBinding(Label.TextProperty, "Delivery.DueDate");

                var deliveryAddress = new Label();
                deliveryAddress.SetBinding(Label.TextProperty, "Delivery.Address.Value", BindingMode.OneWay);

                // Children are listed in display order, top to bottom.
                return new StackLayout
                {
                    Children =
                    {
                        loadNumber,
                        jobNumber,
                        currentBarcodeCount,
                        accountName,
                        customerReference,
                        referenceOne,
                        referenceTwo,
                        collectionDueDate,
                        collectionAddress,
                        deliveryDueDate,
                        deliveryAddress,
                    },
                };
            });
        }
    }
}
