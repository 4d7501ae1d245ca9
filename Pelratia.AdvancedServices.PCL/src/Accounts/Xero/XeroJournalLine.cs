/*
 * One manual journal line with amount, account code and description. TaxType defaults to NONE, and
 * PelratiaRevenueId links back to the source revenue record without being serialised.
 */
using Pelratia.AdvancedServices.TradeLedger;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class XeroJournalLine
    {
        [JsonProperty("LineAmount")]
        public double LineAmount { get; set; }
        [JsonProperty("AccountCode")]
        public string AccountCode { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("TaxType")]
        public string TaxType { get; set; }

        [JsonIgnore]
        public long PelratiaRevenueId { get; set; }

        public XeroJournalLine()
        {
            TaxType = "NONE";
        }
    }
}
