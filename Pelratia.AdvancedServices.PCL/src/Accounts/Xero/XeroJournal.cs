/*
 * Models a Xero manual journal, which by default is posted with no tax and with status POSTED.
 * ValidationErrorCollection is filled from Xero's reply, and GetValidationErrorString lists its
 * messages one per line.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class XeroJournal : IValidationObject
    {
        [JsonProperty("Narration")]
        public string Narration { get; set; }
        [JsonProperty("JournalLines")]
        public List<XeroJournalLine> JournalLines { get; set; }
        [JsonProperty("Date")]
        public string Date { get; set; }
        [JsonProperty("LineAmountTypes")]
        public string LineAmountTypes { get; set; }
        [JsonProperty("Status")]
        public string Status { get; set; }

        public XeroJournal()
        {
            JournalLines = new List<XeroJournalLine>();
            LineAmountTypes = "NoTax";
            Status = "POSTED";
        }
        [JsonProperty("ValidationErrors")]
        public List<ValidationError> ValidationErrorCollection { get; set; }

        /// <summary>
        /// ValidationErrorCollection must be non-null here, because nothing in this class creates
        /// it. An empty list gives an empty string.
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
