/*
 * Holds a list of Filter conditions under the JSON key filters and a string under logic.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Tracking.Json
{
    public class FilterState
    {
        [JsonProperty(PropertyName = "filters")]
        public List<Filter> Filters { get; set; }

        [JsonProperty(PropertyName = "logic")]
        public string Logic { get; set; }
    }
}
