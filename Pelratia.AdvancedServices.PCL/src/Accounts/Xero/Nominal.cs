/*
 * Maps one Xero chart-of-accounts entry from JSON. Id is read from the AccountID field, and the
 * other properties come from fields of the same name.
 */
using Newtonsoft.Json;
using System;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class Nominal
    {
        [JsonProperty("AccountID")]
        public string Id { get; set; }
        [JsonProperty("Code")]
        public string Code { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("Status")]
        public string Status { get; set; }
        [JsonProperty("Type")]
        public string Type { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
    }
}
