/*
 * Holds a journal entry in the remote API's JSON shape, with its id, document number, date and
 * lines. The line list is created up front so lines can be added at once.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class QuickBookJournal
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("DocNumber")]
        public string DocumentNumber { get; set; }

        [JsonProperty("TxnDate")]
        public string TransactionDate { get; set; }

        [JsonProperty("Line")]
        public List<QuickBookJournalLine> LineCollection { get; set; }

        public QuickBookJournal()
        {
            LineCollection = new List<QuickBookJournalLine>();
        }

        /// <summary>
        /// Off the server a null or empty Id is left out of the JSON, so a journal without one is
        /// sent with no Id field at all.
        /// </summary>
        public bool ShouldSerializeId()
        {
            if (Application.IsRunningOnServer())
                                return true;
                        else
                                return !string.IsNullOrEmpty(Id);
        }
    }
}
