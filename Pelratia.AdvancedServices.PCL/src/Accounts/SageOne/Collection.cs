using System.Collections.Generic;

using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    // Generic Collection object for endpoints which return multiple data items
    // e.g. Activities, Contacts, Accounts, Products etc.
    //
    public class Collection<T>
    {
        //
        // Properties
        //

        [JsonProperty("$total")]
        public int Total        { get; set; }
        
        /// <summary>
        /// The page number and $next/$back links are passed through as received. $next and $back
        /// may be null when there is no further page.
        /// </summary>
        [JsonProperty("$page")]
        public int Page         { get; set; }
        
        [JsonProperty("$next")]
        public string Next      { get; set; }

        [JsonProperty("$back")]
        public string Back      { get; set; }

        [JsonProperty("$itemsPerPage")]
        public int ItemsPerPage { get; set; }

        /// <summary>
        /// This stays null if the response has no $items array.
        /// </summary>
        [JsonProperty("$items")]
        public List<T> ItemSource { get; set; }
    }
}
