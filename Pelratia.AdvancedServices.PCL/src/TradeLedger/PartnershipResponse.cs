/*
 * Company-scoped response pairing a request type with a Data string, using plain auto-properties
 * with no change notifications.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class PartnerShipResponse : CompanyDataObject
    {
        public PartnerRequestType Action { get; set; }

        public string Data { get; set; }
    }
}
