/*
 * Maps one phone entry of a Xero contact, with each property bound to its Xero field name through
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class Phone
    {
        [JsonProperty("PhoneType")]
        public string PhoneType { get; set; }
        [JsonProperty("PhoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("PhoneAreaCode")]
        public string PhoneAreaCode { get; set; }
        [JsonProperty("PhoneCountryCode")]
        public string PhoneCountryCode { get; set; }
    }
}
