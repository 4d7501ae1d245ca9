/*
 * One filter condition as a JSON object with the lowercase keys value, operator and field;
 * operator maps to OperatorVal.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Tracking.Json
{
    public class Filter
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "operator")]
        public string OperatorVal { get; set; }

        [JsonProperty(PropertyName = "field")]
        public string Field { get; set; }
    }
}
