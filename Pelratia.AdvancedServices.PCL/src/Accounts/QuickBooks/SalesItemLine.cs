/*
 * Describes one invoice line as JSON, with the nested item detail created in the constructor and
 * DetailType set to that detail's property name. Off the server the Id is written only when
 * present.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class SalesItemLine
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("LineNum")]
        public int LineNumber { get; set; }

        [JsonProperty("Description")]
        public string Description { get; set; }

        [JsonProperty("Amount")]
        public double Amount { get; set; }

        [JsonProperty("DetailType")]
        public string DetailType { get; set; }

        [JsonProperty("SalesItemLineDetail")]
        public SalesItemLineDetail SalesItemLineDetail { get; set; }

        public SalesItemLine()
        {
            // Matches the JsonProperty name of SalesItemLineDetail below, so rename the two
            // together.
            DetailType = "SalesItemLineDetail";
            SalesItemLineDetail = new SalesItemLineDetail();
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
