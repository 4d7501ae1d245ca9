/*
 * Id and display-name pair bound to the JSON keys "id" and "displayed_as".
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class ContactType
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("displayed_as")]
        public string Name { get; set; }
    }
}
