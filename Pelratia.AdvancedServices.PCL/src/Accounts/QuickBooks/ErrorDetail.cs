/*
 * One entry of a QuickBooks fault's error list: message, detail text, error code and the element
 * it refers to.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class ErrorDetail
    {
		[JsonProperty(PropertyName = "Message")]
		public string Message { get; set; }
		
		[JsonProperty(PropertyName = "Detail")]
		public string Detail { get; set; }
		
		[JsonProperty(PropertyName = "code")]
		public string Code { get; set; }
		
		[JsonProperty(PropertyName = "element")]
		public string Element { get; set; }

    }
}
