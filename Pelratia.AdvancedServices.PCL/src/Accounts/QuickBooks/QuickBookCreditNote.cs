/*
 * Credit memo payload posted by DataManager.PostSalesCredit and matched against the CreditMemo
 * section of the reply. Off the server, an empty Id is left out, and so are the currency reference
 * and exchange rate when the rate is exactly 1; on the server every property is written.
 */
using System.Collections.Generic;
using Pelratia.Base;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class QuickBookCreditNote
	{
		[JsonProperty(PropertyName = "Id")]
		public string TransactionId { get; set; }
		
		[JsonIgnore]
		public long PelratiaInvoiceId { get; set; }

		[JsonProperty(PropertyName = "DocNumber")]
		public string DocumentNumber { get; set; }
		
		[JsonProperty(PropertyName = "TxnDate")]
		public string TransactionDate { get; set; }

		[JsonProperty(PropertyName = "Line")]
		public List<SalesItemLine> LineCollection { get; set; }

		[JsonProperty(PropertyName = "CustomerRef")]
		public AccountReference Customer { get; set; }

		[JsonProperty(PropertyName = "CurrencyRef")]
		public AccountReference CurrencyReference { get; set; }

		[JsonProperty(PropertyName = "ExchangeRate")]
		public double ExchangeRate { get; set; }

		[JsonProperty(PropertyName = "TotalAmt")]
		public double TotalAmount { get; set; }
		
		#region Constructors

		public QuickBookCreditNote()
		{
			// The line list and both references are created up front, so serialization and callers
			// start with no null list or reference.
			LineCollection = new List<SalesItemLine>();
			Customer = new AccountReference { ReferenceType = AccountReferenceType.Customer };
			CurrencyReference = new AccountReference { ReferenceType = AccountReferenceType.Currency };
		}


		#endregion

		#region Methods

		public bool ShouldSerializeTransactionId()
		{
			if (Core.Application.IsRunningOnServer())
				return true;
			
			return (!string.IsNullOrEmpty(TransactionId));
		}

		public bool ShouldSerializeCurrencyReference()
		{
			if (Core.Application.IsRunningOnServer())
				return true;

			// Only exactly 1 omits both currency and rate, e.g. 1.0; an unset rate of 0, or a rate
			// of 1.25, keeps both in the payload.
			return ExchangeRate != 1;
		}
		
		public bool ShouldSerializeExchangeRate()
		{
			if (Core.Application.IsRunningOnServer())
				return true;
			
			return ExchangeRate != 1;
		}

		#endregion
	}
}
