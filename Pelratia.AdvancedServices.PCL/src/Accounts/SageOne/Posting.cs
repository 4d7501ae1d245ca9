/*
 * Maps a returned JSON object to its id and displayed_as text.
 */
namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class Posting
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("displayed_as")]
        public string DisplayedAs { get; set; }
    }
}
