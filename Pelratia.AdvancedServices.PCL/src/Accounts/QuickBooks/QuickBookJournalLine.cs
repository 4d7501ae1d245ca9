/*
 * Describes one journal line as JSON. DetailType is fixed to the name of the nested detail
 * property, and that detail is created so it is never null after construction.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class QuickBookJournalLine
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }

        [JsonProperty("Amount")]
        public double Amount { get; set; }

        [JsonProperty("DetailType")]
        public string DetailType { get; set; }

        [JsonProperty("JournalEntryLineDetail")]
        public JournalEntryLineDetail JournalEntryLineDetail { get; set; }

        public QuickBookJournalLine()
        {
            // This string equals the JsonProperty name of the detail property below, so the two
            // stay paired and must be renamed together.
            DetailType = "JournalEntryLineDetail";
            JournalEntryLineDetail = new JournalEntryLineDetail();
        }

        public bool ShouldSerializeId()
        {
            if (Application.IsRunningOnServer())
                                return true;
                        else
                                return !string.IsNullOrEmpty(Id);
        }
    }
}
