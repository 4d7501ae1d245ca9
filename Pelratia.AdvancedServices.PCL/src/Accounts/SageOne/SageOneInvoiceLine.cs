/*
 * One Sage One invoice line in snake_case JSON, with the same shape as a credit note line: ledger
 * account, quantity, tax rate, unit price, and net and tax amounts in the document and base
 * currency.
 */
using Pelratia.Base;
using Newtonsoft.Json;


namespace Pelratia.AdvancedServices.Accounts.SageOne
{
	public class SageOneInvoiceLine
	{
		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "ledger_account_id")]
		public string SageOneNominalAccountId { get; set; }

		/// <summary>
		/// Local revenue and tax ids and codes are JsonIgnore and stay out of the payload; only the
		/// Sage One ledger and tax rate ids are sent.
		/// </summary>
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
