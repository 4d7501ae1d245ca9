/*
 * Newtonsoft.Json shape of a board's state: one FilterState object and a list of SortState
 * entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Tracking.Json
{
    public class ArrivalsBoardJson
    {
        [JsonProperty(PropertyName = "FilterState")]
        public FilterState FilterState { get; set; }

        [JsonProperty(PropertyName = "SortState")]
        public List<SortState> SortState { get; set; }
    }
}
