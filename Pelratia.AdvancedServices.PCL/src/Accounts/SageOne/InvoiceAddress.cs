/*
 * Holds the billing address sent as a credit note's main_address, mapping street, town, county and
 * postcode to the API's JSON field names.
 */
namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    /// <summary>
    /// Represents an InvoiceAddress for Sage One.
    /// </summary>
    public class InvoiceAddress
    {
        /// <summary>
        /// There is no constructor, so unset fields stay null, unlike those of MainAddress.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("address_line_1")]
        public string StreetOne { get; set; }
        [Newtonsoft.Json.JsonProperty("address_line_2")]
        public string StreetTwo { get; set; }

        [Newtonsoft.Json.JsonProperty("city")]
        public string Town { get; set; }

        [Newtonsoft.Json.JsonProperty("region")]
        public string County { get; set; }

        [Newtonsoft.Json.JsonProperty("postal_code")]
        public string Postcode { get; set; }
    }
}
