/*
 * One invoice or credit note line. Quantity, UnitAmount, TaxAmount, LineAmount and DiscountRate
 * are strings, so the caller chooses their formatting, and with default serializer settings an
 * unset value is written as null. The two Pelratia ids are JsonIgnore links to revenue and tax
 * code records and are not sent to Xero.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class XeroTransactionLine
    {
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("Quantity")]
        public string Quantity { get; set; }
        [JsonProperty("UnitAmount")]
        public string UnitAmount { get; set; }
        [JsonIgnore]
        public long PelratiaRevenueId { get; set; }
        [JsonIgnore]
        public long PelratiaTaxCodeId { get; set; }
        [JsonProperty("AccountCode")]
        public string AccountCode { get; set; }
        [JsonProperty("TaxType")]
        public string TaxType { get; set; }
        [JsonProperty("TaxAmount")]
        public string TaxAmount { get; set; }
        [JsonProperty("LineAmount")]
        public string LineAmount { get; set; }
        [JsonProperty("DiscountRate")]
        public string DiscountRate { get; set; }
    }
}
