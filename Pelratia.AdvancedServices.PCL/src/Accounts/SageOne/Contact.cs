/*
 * Plain data shapes for contact records exchanged as JSON, where each JsonProperty attribute binds
 * a property to a snake_case key in the payload. The constructor fills every string with an empty
 * value and every nested object and list with a fresh instance, so a newly built contact can be
 * read without null checks. IsNew is kept out of the JSON entirely and is only meaningful to code
 * that holds the object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class Contact
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("reference")]
        public string Reference { get; set; }

        [JsonProperty("contact_types")]
        public List<ContactType> ContactTypeCollection { get; set; }

        [JsonProperty("tax_number")]
        public string VATNumber { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("telephone")]
        public string Telephone { get; set; }

        [JsonProperty("main_address")]
        public MainAddress Address { get; set; }

        [JsonProperty("main_contact_person")]
        public Person MainContact { get; set; }

        /// <summary>
        /// JsonIgnore keeps this flag out of serialized output, and it is not read from incoming
        /// JSON, so it keeps whatever the constructor or caller sets.
        /// </summary>
        [JsonIgnore]
        public bool IsNew { get; set; }

        public Contact()
        {
            Id = "";
            Name = "";
            Reference = "";
            VATNumber = "";
            Email = "";
            Telephone = "";
            ContactTypeCollection = new List<ContactType>();
            Address = new MainAddress();
            MainContact = new Person();
            // Starts as true.
            IsNew = true;
        }
    }
}
