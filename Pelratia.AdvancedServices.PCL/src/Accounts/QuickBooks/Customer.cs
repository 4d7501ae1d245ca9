/*
 * QuickBooks customer: Trader's fields plus a tax identifier that starts as an empty string rather
 * than null.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class Customer : Trader
	{
		[JsonProperty(PropertyName = "PrimaryTaxIdentifier")]
		public string PrimaryTaxIdentifier { get; set; }

		#region Constructors

		public Customer()
		{
			PrimaryTaxIdentifier = "";
		}


		#endregion

	}
}
