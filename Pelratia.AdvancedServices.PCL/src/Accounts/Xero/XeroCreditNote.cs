/*
 * Models a Xero credit note for JSON posting. Properties marked JsonIgnore carry Pelratia-side
 * identifiers and stay out of the payload; the rest map to Xero fields. Setting Ledger also sets
 * Type, and the constructor starts with a sales, authorised, tax-exclusive note and an empty line
 * list. ValidationErrorCollection is filled from the ValidationErrors in Xero's reply, and
 * GetValidationErrorString joins those messages one per line.
 */
using System.Collections.Generic;
using System.Text;
using Pelratia.AdvancedServices.TradeLedger;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class XeroCreditNote : IValidationObject
    {
        [JsonIgnore]
        public string TransactionId { get; set; }
        [JsonIgnore]
        public long PelratiaInvoiceId { get; set; }
        [JsonProperty("Type")]
        public string Type { get; set; }

        private AccountingLedger ledger;
        [JsonIgnore]
        public AccountingLedger Ledger
        {
            get { return ledger; }
            // Purchase maps to ACCPAYCREDIT and Sales to ACCRECCREDIT. Any other ledger value
            // leaves Type unchanged, because the switch has no default.
            set
            {
                ledger = value;
                switch (ledger)
                {
                    case AccountingLedger.Purchase:
                        Type = "ACCPAYCREDIT";
                        break;
                    case AccountingLedger.Sales:
                        Type = "ACCRECCREDIT";
                        break;
                }
            }
        }
        [JsonIgnore]
        public string XeroCustomerId { get; set; }
        [JsonIgnore]
        public long PelratiaCustomerId { get; set; }

        [JsonIgnore]
        public long PelratiaCurrencyId { get; set; }

        [JsonIgnore]
        public string AccountReference { get; set; }

        [JsonProperty("Contact")]
        public Contact Contact { get; set; }
        /// <summary>
        /// Date, CurrencyRate and the line amounts are strings, so the caller decides how they are
        /// formatted before serialisation.
        /// </summary>
        [JsonProperty("Date")]
        public string Date { get; set; }
        [JsonProperty("Status")]
        public string Status { get; set; }
        [JsonProperty("LineAmountTypes")]
        public string LineAmountTypes { get; set; }
        [JsonProperty("LineItems")]
        public List<XeroTransactionLine> LineItems { get; set; }
        [JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }
        [JsonProperty("CreditNoteNumber")]
        public string CreditNoteNumber { get; set; }
        [JsonProperty("Reference")]
        public string Reference { get; set; }
        [JsonProperty("SentToContact")]
        public bool SentToContact { get; set; }
        [JsonProperty("CurrencyRate")]
        public string CurrencyRate { get; set; }

        public XeroCreditNote()
        {
            LineItems = new List<XeroTransactionLine>();
            // This goes through the property rather than the field so that Type is filled in too.
            Ledger = AccountingLedger.Sales;
            Status = "AUTHORISED";
            LineAmountTypes = "Exclusive";
        }

        [JsonProperty("ValidationErrors")]
        public List<ValidationError> ValidationErrorCollection { get; set; }

        /// <summary>
        /// ValidationErrorCollection must be non-null here, because it is set only when
        /// deserialisation supplies it. An empty list gives an empty string.
        /// </summary>
        public string GetValidationErrorString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ValidationError error in ValidationErrorCollection)
            {
                sb.AppendLine(error.ToString());
            }
            return sb.ToString();
        }
    }
}
