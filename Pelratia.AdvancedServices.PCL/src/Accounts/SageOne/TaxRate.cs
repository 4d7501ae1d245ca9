/*
 * Sage One tax rate with its id, name and percentage as a double, read from id, name and
 * percentage.
 */
using Newtonsoft.Json;



namespace Pelratia.AdvancedServices.Accounts.SageOne
{
	public class TaxRate
	{
		[JsonProperty(PropertyName = "id")]
		public string Id { get; set; }

		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "percentage")]
		public double Percentage { get; set; }

	}
}
