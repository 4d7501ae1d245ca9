/*
 * Holds an address record read from the addresses endpoint, including its id and country id, and
 * starts every string field as empty text rather than null.
 */
namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    /// <summary>
    /// Represents an MainAddress for Sage One.
    /// </summary>
    public class MainAddress
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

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

        /// <summary>
        /// Read as an integer country id; it stays 0 when the JSON omits it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("country_id")]
        public int Country { get; set; }

        /// <summary>
        /// Empty defaults mean that an address built in code gives empty strings, not nulls, when
        /// its fields are copied into SageOneContact.
        /// </summary>
        public MainAddress()
        {
            Id = "";
            Name = "";
            StreetOne = "";
            StreetTwo = "";
            Town = "";
            County = "";
            Postcode = "";
        }
    }
}
