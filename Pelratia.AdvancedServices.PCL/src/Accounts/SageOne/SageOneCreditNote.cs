/*
 * Models a sales credit note that DataManager.PostSalesCredit posts, mixing JSON-mapped fields
 * with local ids marked JsonIgnore that are left out of the body. A new note is dated today,
 * marked as sent, and starts with empty references, an empty line list and an empty billing
 * address.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class SageOneCreditNote
    {
        # region "Ignorables"
        [JsonIgnore]
        public string TransactionId { get; set; }

        [JsonIgnore]
        public long PelratiaInvoiceId { get; set; }

        /// <summary>
        /// Although it sits among the ignored members, contact_id is serialized and must hold the
        /// API's contact id.
        /// </summary>
        [JsonProperty("contact_id")]
        public string SageOneCustomerId { get; set; }
        [JsonIgnore]
        public int PelratiaCustomerId { get; set; }
        [JsonIgnore]
        public string AccountReference { get; set; }
        #endregion

        #region "Fields"
        [JsonProperty("date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Getter only: lines are added to the list the constructor creates, and the list itself
        /// cannot be replaced.
        /// </summary>
        [JsonProperty("credit_note_lines")]
        public List<SageOneCreditNoteLine> ItemsCollection
        {
            get { return itemsCollection; }
        }
        private List<SageOneCreditNoteLine> itemsCollection;

        [JsonProperty("main_address")]
        public InvoiceAddress MainAddress { get; set; }

        [JsonProperty("credit_note_number")]
        public string CreditNoteNumber { get; set; }

        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("Sent")]
        public bool Sent { get; set; }

        [JsonProperty("currency_id")]
        public string SageOneCurrencyId { get; set; }
        [JsonIgnore]
        public long PelratiaCurrencyId { get; set; }
        [JsonIgnore]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Has no default-value setting, so it is written even when it is 0.
        /// </summary>
        [JsonProperty("exchange_rate")]
        public double ExchangeRate { get; set; }
        #endregion

        public SageOneCreditNote()
        {
            SageOneCustomerId = "";
            AccountReference = "";
            // DateTime.Now.Date drops the time of day, giving local midnight of the current day.
            Date = DateTime.Now.Date;
            itemsCollection = new List<SageOneCreditNoteLine>();
            CreditNoteNumber = "";
            Reference = "";
            Sent = true;
            MainAddress = new InvoiceAddress();
        }
    }
}
