/*
 * Maps one QuickBooks Account row; DataManager.FetchNominal finds it by Description, and AcctNum
 * arrives as AccountNumber alongside Id, Name and Active.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class Nominal
	{
		[JsonProperty(PropertyName = "Id")]
		public string Id { get; set; }
		
		[JsonProperty(PropertyName = "AcctNum")]
		public string AccountNumber { get; set; }
		
		[JsonProperty(PropertyName = "Name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "Description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "Active")]
		public bool Active { get; set; }

	}
}
