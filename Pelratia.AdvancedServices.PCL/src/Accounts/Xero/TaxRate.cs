/*
 * Maps a Xero tax rate. Rate is read from the EffectiveRate field, not a field named Rate.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class TaxRate
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("TaxType")]
        public string TaxType { get; set; }
        [JsonProperty("EffectiveRate")]
        public double Rate { get; set; }
    }
}
