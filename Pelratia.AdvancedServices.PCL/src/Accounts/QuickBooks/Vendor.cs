/*
 * Adds the supplier's account number and tax identifier to the shared trader fields, starting both
 * as empty strings rather than null.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class Vendor : Trader
    {
        [JsonProperty("AcctNum")]
        public string AcctNum { get; set; }

        [JsonProperty("TaxIdentifier")]
        public string TaxIdentifier { get; set; }

        public Vendor()
        {
            AcctNum = "";
            TaxIdentifier = "";
        }
    }
}
