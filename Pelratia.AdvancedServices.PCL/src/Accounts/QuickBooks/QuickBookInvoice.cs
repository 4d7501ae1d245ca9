/*
 * Maps an invoice to and from the remote API's JSON field names through Json.NET attributes, so
 * the property names here differ from the wire names. The constructor creates the line list and
 * both references, so callers can set nested values without null checks. Json.NET calls the
 * ShouldSerialize methods by naming convention. On the server they write every field; elsewhere
 * they drop an empty Id, and they drop the currency fields unless the exchange rate differs from
 * 1.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class QuickBookInvoice
    {
        [JsonProperty("Id")]
        public string TransactionId { get; set; }

        /// <summary>
        /// Json.NET ignores this in both directions, so it is never sent and stays 0 after
        /// deserialization until code sets it.
        /// </summary>
        [JsonIgnore]
        public long PelratiaInvoiceId { get; set; }

        [JsonProperty("DocNumber")]
        public string DocumentNumber { get; set; }

        [JsonProperty("TxnDate")]
        public string TransactionDate { get; set; }

        [JsonProperty("Line")]
        public List<SalesItemLine> LineCollection { get; set; }

        [JsonProperty("CustomerRef")]
        public AccountReference Customer { get; set; }

        [JsonProperty("DueDate")]
        public string DueDate { get; set; }

        [JsonProperty("CurrencyRef")]
        public AccountReference CurrencyReference { get; set; }

        [JsonProperty("ExchangeRate")]
        public double ExchangeRate { get; set; }

        [JsonProperty("TotalAmt")]
        public double TotalAmount { get; set; }

        public QuickBookInvoice()
        {
            LineCollection = new List<SalesItemLine>();
            Customer = new AccountReference() { ReferenceType = AccountReferenceType.Customer };
            CurrencyReference = new AccountReference() { ReferenceType = AccountReferenceType.Currency };
        }

        public bool ShouldSerializeTransactionId()
        {
            if (Application.IsRunningOnServer())
                                return true;
                        else
                                return !string.IsNullOrEmpty(TransactionId);
        }

        /// <summary>
        /// A fresh invoice has ExchangeRate 0, which is not 1, so off the server both currency
        /// fields are written until a rate is set. A rate of exactly 1.0 drops them; 1.25 keeps
        /// them.
        /// </summary>
        public bool ShouldSerializeCurrencyReference()
        {
           if (Application.IsRunningOnServer())
                               return true;
                       else
                               return !(ExchangeRate == 1d);
        }

        public bool ShouldSerializeExchangeRate()
        {
           if (Application.IsRunningOnServer())
                               return true;
                       else
                               return !(ExchangeRate == 1d);
        }
    }
}
