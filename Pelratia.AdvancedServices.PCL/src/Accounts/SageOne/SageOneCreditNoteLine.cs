/*
 * One Sage One credit note line in snake_case JSON: ledger account, quantity, tax rate, unit
 * price, and net and tax amounts in both the document and base currency. Properties marked
 * JsonIgnore hold local ids and codes kept beside the Sage One ids and are never sent.
 */
using Newtonsoft.Json;


namespace Pelratia.AdvancedServices.Accounts.SageOne
{
	public class SageOneCreditNoteLine
	{
		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "ledger_account_id")]
		public string SageOneNominalAccountId { get; set; }

		[JsonIgnore]
		public long PelratiaRevenueId { get; set; }

		[JsonIgnore]
		public string NominalCode { get; set; }

		[JsonProperty(PropertyName = "quantity")]
		public double Quantity { get; set; }

		[JsonProperty(PropertyName = "tax_rate_id")]
		public string SageOneTaxCodeId { get; set; }

		[JsonIgnore]
		public long PelratiaTaxCodeId { get; set; }

		[JsonIgnore]
		public string TaxCode { get; set; }

		/// <summary>
		/// Amounts are plain doubles with no rounding or checks here, so whatever values are set
		/// are sent as they are.
		/// </summary>
		[JsonProperty(PropertyName = "unit_price")]
		public double Price { get; set; }

		[JsonProperty(PropertyName = "net_amount")]
		public double NetAmount { get; set; }

		[JsonProperty(PropertyName = "tax_amount")]
		public double TaxAmount { get; set; }

		[JsonProperty(PropertyName = "base_currency_unit_price")]
		public double BasePrice { get; set; }

		[JsonProperty(PropertyName = "base_currency_net_amount")]
		public double BaseNetAmount { get; set; }

		[JsonProperty(PropertyName = "base_currency_tax_amount")]
		public double BaseTaxAmount { get; set; }

	}
}
