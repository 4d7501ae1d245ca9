/*
 * Holds the item, unit price, quantity and tax code of a sales line. The constructor creates both
 * references tagged with their reference kind, so callers can set them without null checks.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class SalesItemLineDetail
    {
        [JsonProperty("ItemRef")]
        public AccountReference Product { get; set; }

        [JsonProperty("UnitPrice")]
        public double UnitPrice { get; set; }

        [JsonProperty("Qty")]
        public double Quantity { get; set; }

        [JsonProperty("TaxCodeRef")]
        public AccountReference TaxCode { get; set; }

        public SalesItemLineDetail()
        {
            Product = new AccountReference() { ReferenceType = AccountReferenceType.Product };
            TaxCode = new AccountReference() { ReferenceType = AccountReferenceType.Tax };
        }
    }
}
