/*
 * Maps one API error object, whose field names start with a dollar sign, onto IPostError, and
 * prints it as its severity followed by its message.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    /// <summary>
    /// Represents the PostingError for Sage One.
    /// </summary>
    public class PostingError : IPostError
    {
        [JsonProperty("$severity")]
        public string Severity { get; set; }

        [JsonProperty("$dataCode")]
        public string DataCode { get; set; }

        [JsonProperty("$message")]
        public string Message { get; set; }

        [JsonProperty("$source")]
        public string Source { get; set; }

        public override string ToString()
        {
            // For example, severity "error" with message "Invalid date" prints as "error - Invalid
            // date".
            return string.Format("{0} - {1}", Severity, Message);
        }
    }
}
