/*
 * Detail part of a QuickBooks journal line: posting type and account reference. Product is held
 * only locally and never serialized; the constructor tags both references with their kind so
 * neither starts null.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class JournalEntryLineDetail
	{
		[JsonProperty(PropertyName = "PostingType")]
		public string PostingType { get; set; }
		
		[JsonIgnore]
		public AccountReference Product { get; set; }
		
		[JsonProperty(PropertyName = "AccountRef")]
		public AccountReference NominalAccount { get; set; }

		#region Constructors

		public JournalEntryLineDetail()
		{
			Product = new AccountReference { ReferenceType = AccountReferenceType.Product };
			NominalAccount = new AccountReference { ReferenceType = AccountReferenceType.Nominal };
		}

		#endregion

	}
}
