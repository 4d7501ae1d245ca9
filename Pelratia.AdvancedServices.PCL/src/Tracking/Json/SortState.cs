/*
 * One sort entry, mapped to the lowercase JSON keys field and dir.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Tracking.Json
{
    public class SortState
    {
        [JsonProperty(PropertyName = "field")]
        public string Field { get; set; }

        [JsonProperty(PropertyName = "dir")]
        public string Dir { get; set; }
    }
}
