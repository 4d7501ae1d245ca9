/*
 * Maps one QuickBooks company currency row, as read by DataManager's companycurrency query into
 * its shared currency list.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class Currency
	{
		[JsonProperty(PropertyName = "Id")]
		public string Id { get; set; }
		
		[JsonProperty(PropertyName = "Code")]
		public string Code { get; set; }
		
		[JsonProperty(PropertyName = "Name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "Active")]
		public bool Active { get; set; }

	}
}
