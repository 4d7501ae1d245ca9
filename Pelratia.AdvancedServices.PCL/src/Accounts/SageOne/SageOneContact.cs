/*
 * Builds the JSON body sent when a contact is created or updated, nested under a contact property.
 * The constructor copies the name, reference, tax number, email, telephone and main address from a
 * Contact, together with only its first contact type id. The nested types fix which fields are
 * written and keep blank strings in the output. SaveablePerson wraps a Person for the separate
 * contact person update that SaveContact sends afterwards.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public class SageOneContact
    {
        [JsonProperty("contact")]
        public SaveableContact Contact { get; private set; }

        /// <summary>
        /// The source contact's Address must be non-null, because its fields are read directly
        /// without a check.
        /// </summary>
        public SageOneContact(Contact instance)
        {
            Contact = new SaveableContact()
            {
                Name = instance.Name,
                Reference = instance.Reference,
                VATNumber = instance.VATNumber,
                Email = instance.Email,
                Telephone = instance.Telephone
            };

            Contact.Address = new SaveableAddress()
            {
                Name = instance.Address.Name,
                StreetOne = instance.Address.StreetOne,
                StreetTwo = instance.Address.StreetTwo,
                Town = instance.Address.Town,
                County = instance.Address.County,
                Postcode = instance.Address.Postcode
            };

            // Only the first type id is sent, so a contact typed CUSTOMER then VENDOR goes out as
            // CUSTOMER alone, and an empty list adds one null entry; a type appended by
            // SaveCustomer or SaveSupplier is therefore sent only when the list was empty.
            Contact.ContactTypeIdCollection.Add(
                instance.ContactTypeCollection.Select(o => o.Id).FirstOrDefault());
        }

        public class SaveableContact
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("reference")]
            public string Reference { get; set; }

            [JsonProperty("contact_type_ids")]
            public List<string> ContactTypeIdCollection { get; set; }

            /// <summary>
            /// DefaultValueHandling.Include writes the field even when it equals the empty default,
            /// so a blank tax number still appears in the body.
            /// </summary>
            [DefaultValue("")]
            [JsonProperty("tax_number", DefaultValueHandling = DefaultValueHandling.Include)]
            public string VATNumber { get; set; }

            [DefaultValue("")]
            [JsonProperty("email", DefaultValueHandling = DefaultValueHandling.Include)]
            public string Email { get; set; }

            [DefaultValue("")]
            [JsonProperty("telephone", DefaultValueHandling = DefaultValueHandling.Include)]
            public string Telephone { get; set; }

            /// <summary>
            /// Nests the address body under main_address; no address id is sent.
            /// </summary>
            [JsonProperty("main_address")]
            public SaveableAddress Address { get; set; }

            public SaveableContact()
            {
                Name = "";
                Reference = "";
                ContactTypeIdCollection = new List<string> { };
                VATNumber = "";
                Email = "";
                Telephone = "";
            }
        }

        public class SaveableAddress
        {
            [DefaultValue("")]
            [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Include)]
            public string Name { get; set; }

            [DefaultValue("")]
            [JsonProperty("address_line_1", DefaultValueHandling = DefaultValueHandling.Include)]
            public string StreetOne { get; set; }

            [DefaultValue("")]
            [JsonProperty("address_line_2", DefaultValueHandling = DefaultValueHandling.Include)]
            public string StreetTwo { get; set; }

            [DefaultValue("")]
            [JsonProperty("city", DefaultValueHandling = DefaultValueHandling.Include)]
            public string Town { get; set; }

            [DefaultValue("")]
            [JsonProperty("region", DefaultValueHandling = DefaultValueHandling.Include)]
            public string County { get; set; }

            [DefaultValue("")]
            [JsonProperty("postal_code", DefaultValueHandling = DefaultValueHandling.Include)]
            public string Postcode { get; set; }

            /// <summary>
            /// Always true for addresses built here, marking the sent address as the main one; the
            /// private setter means callers cannot change it.
            /// </summary>
            [JsonProperty("is_main_address")]
            public bool IsMainAddress { get; private set; }

            public SaveableAddress()
            {
                Name = "";
                StreetOne = "";
                StreetTwo = "";
                Town = "";
                County = "";
                Postcode = "";

                IsMainAddress = true;
            }
        }

        public class SaveablePerson
        {
            /// <summary>
            /// Serializes the whole Person, id included, under contact_person; SaveContact builds
            /// the update path from that same Person.Id.
            /// </summary>
            [JsonProperty("contact_person")]
            public Person Person { get; private set; }

            public SaveablePerson(Person instance)
            {
                Person = instance;
            }
        }
    }   
}
