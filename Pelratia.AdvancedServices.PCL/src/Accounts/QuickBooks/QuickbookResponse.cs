/*
 * Gives one deserialization target for every reply shape. A query reply fills the nested lists; a
 * credit memo, invoice or journal reply fills the matching single object; an error reply fills
 * Fault. Members whose JSON key is absent stay null, so callers must check which one is set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class QuickbookResponse
    {
        [JsonProperty("QueryResponse")]
        public QueryResponse Data { get; set; }

        [JsonProperty("CreditMemo")]
        public QuickBookCreditNote CreditNote { get; set; }

        [JsonProperty("Invoice")]
        public QuickBookInvoice Invoice { get; set; }

        [JsonProperty("JournalEntry")]
        public QuickBookJournal JournalEntry { get; set; }

        [JsonProperty("Fault")]
        public Fault Fault { get; set; }

        /// <summary>
        /// Each list is filled only when the reply carries that entity key; a reply holding only
        /// Account entries fills NominalCollection and leaves the rest null.
        /// </summary>
        public class QueryResponse
        {
            [JsonProperty("TaxCode")]
            public List<TaxRate> TaxRateCollection { get; set; }

            [JsonProperty("CompanyCurrency")]
            public List<Currency> CurrencyCollection { get; set; }

            [JsonProperty("Account")]
            public List<Nominal> NominalCollection { get; set; }
            
            [JsonProperty("Customer")]
            public List<Customer> CustomerCollection { get; set; }

            [JsonProperty("Vendor")]
            public List<Vendor> SupplierCollection { get; set; }

            [JsonProperty("Item")]
            public List<Product> ProductCollection { get; set; }
        }
    }
}
