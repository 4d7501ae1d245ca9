/*
 * Holds one validation message returned by Xero; ToString returns just that message.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class ValidationError
    {
        [JsonProperty("Message")]
        public string Message { get; set; }

        public override string ToString()
        {
            return Message;
        }
    }
}
