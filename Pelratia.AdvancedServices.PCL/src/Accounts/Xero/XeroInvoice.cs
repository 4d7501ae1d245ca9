/*
 * Models a Xero invoice for JSON posting. JsonIgnore properties hold Pelratia-side ids and stay
 * out of the payload, while the others map to Xero fields. Setting Ledger sets Type, and the
 * constructor starts with a sales, authorised, tax-exclusive invoice with no lines.
 * ValidationErrors from Xero's reply fill ValidationErrorCollection, which
 * GetValidationErrorString joins one message per line.
 */
using System.Collections.Generic;
using System.Text;
using Pelratia.AdvancedServices.TradeLedger;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class XeroInvoice : IValidationObject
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
            // Purchase maps to ACCPAY and Sales to ACCREC. Any other ledger value leaves Type as
            // it was, because the switch has no default case.
            set
            {
                ledger = value;
                switch (ledger)
                {
                    case AccountingLedger.Purchase:
                        Type = "ACCPAY";
                        break;
                    case AccountingLedger.Sales:
                        Type = "ACCREC";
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
        [JsonProperty("LineItems")]
        public List<XeroTransactionLine> LineItems { get; set; }
        /// <summary>
        /// Date, DueDate and CurrencyRate are strings, so the caller chooses the format Xero
        /// receives.
        /// </summary>
        [JsonProperty("Date")]
        public string Date { get; set; }
        [JsonProperty("DueDate")]
        public string DueDate { get; set; }
        [JsonProperty("LineAmountTypes")]
        public string LineAmountTypes { get; set; }
        [JsonProperty("InvoiceNumber")]
        public string InvoiceNumber { get; set; }
        [JsonProperty("Reference")]
        public string Reference { get; set; }
        [JsonProperty("CurrencyCode")]
        public string CurrencyCode { get; set; }
        [JsonProperty("CurrencyRate")]
        public string CurrencyRate { get; set; }
        [JsonProperty("Status")]
        public string Status { get; set; }
        [JsonProperty("SentToContact")]
        public bool SentToContact { get; set; }

        public XeroInvoice()
        {
            LineItems = new List<XeroTransactionLine>();
            // This goes through the property rather than the field so Type becomes ACCREC at the
            // same time.
            Ledger = AccountingLedger.Sales;
            Status = "AUTHORISED";
            LineAmountTypes = "Exclusive";
        }

        [JsonProperty("ValidationErrors")]
        public List<ValidationError> ValidationErrorCollection { get; set; }

        /// <summary>
        /// ValidationErrorCollection must be non-null here, because it is only set when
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
