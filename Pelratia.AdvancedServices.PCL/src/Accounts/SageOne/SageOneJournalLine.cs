/*
 * One Sage One journal line: ledger account, debit, credit, details text and a tax-return flag.
 * The local revenue id and nominal code stay out of the JSON, and the constructor sets the string
 * fields to empty so none starts null.
 */
using Pelratia.Base;
using Newtonsoft.Json;


namespace Pelratia.AdvancedServices.Accounts.SageOne
{
	[JsonObject("journal_lines")]
	public class SageOneJournalLine
	{

		[JsonProperty(PropertyName = "ledger_account_id")]
		public string SageOneNominalAccountId { get; set; }

		[JsonIgnore]
		public long PelratiaRevenueId { get; set; }

		[JsonIgnore]
		public string NominalCode { get; set; }

		[JsonProperty(PropertyName = "debit")]
		public double Debit { get; set; }
		
		[JsonProperty(PropertyName = "credit")]
		public double Credit { get; set; }

		[JsonProperty(PropertyName = "details")]
		public string Details { get; set; }
		
		[JsonProperty(PropertyName = "include_on_tax_return")]
		public bool IncludeOnTaxReturn { get; set; }

		#region Constructors

		public SageOneJournalLine()
		{
			SageOneNominalAccountId = "";
			NominalCode = "";
			Details = "";
		}


		#endregion

	}
}
