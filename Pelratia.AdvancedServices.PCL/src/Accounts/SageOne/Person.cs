/*
 * Represents a contact person that the fetch methods read from contact_persons and that
 * SaveContact sends back through SageOneContact.SaveablePerson; every string starts empty.
 */
namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class Person
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Stored in the API's job_title field; SaveContact copies it from the caller before the
        /// person update.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("job_title")]
        public string Title { get; set; }

        [Newtonsoft.Json.JsonProperty("telephone")]
        public string Telephone { get; set; }

        [Newtonsoft.Json.JsonProperty("mobile")]
        public string Mobile { get; set; }

        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("fax")]
        public string Fax { get; set; }

        public Person()
        {
            Id = "";
            Name = "";
            Title = "";
            Telephone = "";
            Mobile = "";
            Email = "";
            Fax = "";
        }
    }
}
