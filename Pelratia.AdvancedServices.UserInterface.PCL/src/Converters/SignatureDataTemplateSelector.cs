/*
 * Picks the signature layout for a driver status change. The proof type the job requires chooses
 * between the delivery and collection templates, and whether a driver name is present chooses the
 * variant that includes the driver. Items that are not status changes, and proof types other than
 * delivery or collection, fall back to DeliveryTemplate. The four templates are assigned through
 * the public properties before any selection runs.
 */
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class SignatureDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CollectionTemplate { get; set; }
        public DataTemplate DeliveryTemplate { get; set; }
        public DataTemplate CollectionAndDriverTemplate { get; set; }
        public DataTemplate DeliveryAndDriverTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is AdvancedServices.Drivers.StatusChange change)
                switch (change.JobStatusDetails.ProofDocumentRequiredType)
                {
                    case ProofType.Delivery:
                        {
                            // A null or empty driver name counts as no driver, so DriverName "" on
                            // a Delivery proof gives DeliveryTemplate.
                            if (string.IsNullOrEmpty(change.DriverName))
                                return DeliveryTemplate;
                            else
                                return DeliveryAndDriverTemplate;
                        }
                    case ProofType.Collection:
                        {
                            if (string.IsNullOrEmpty(change.DriverName))
                                return CollectionTemplate;
                            else
                                return CollectionAndDriverTemplate;
                        }
                    // None shares the plain delivery layout, as does any proof type not listed
                    // above.
                    case ProofType.None:
                    default:
                        return DeliveryTemplate;
                }
            else
                return DeliveryTemplate;
        }
    }
}
