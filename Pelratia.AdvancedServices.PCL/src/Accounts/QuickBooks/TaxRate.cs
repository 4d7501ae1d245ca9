/*
 * Receives one entry of a query reply's TaxCode list: its id, name, description and active flag.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class TaxRate
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }

        [JsonProperty("Active")]
        public bool Active { get; set; }
    }
}
