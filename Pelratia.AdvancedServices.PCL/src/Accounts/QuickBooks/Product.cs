/*
 * Maps a QuickBooks item found by name through DataManager.FetchProduct. The constructor
 * pre-creates the income account reference, tagged as a nominal, so it is non-null when an item is
 * built locally.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class Product
	{
		[JsonProperty(PropertyName = "Id")]
		public string Id { get; set; }
		
		[JsonProperty(PropertyName = "Name")]
		public string Name { get; set; }
		
		[JsonProperty(PropertyName = "Description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "IncomeAccountRef")]
		public AccountReference IncomeNominalAccount { get; set; }

		#region Constructors

		public Product()
		{
			IncomeNominalAccount = new AccountReference { ReferenceType = AccountReferenceType.Nominal };
		}


		#endregion

	}
}
