/*
 * Shared JSON model for customers and suppliers, plus small wrappers that give phone, email and
 * web values their nested wire form. The constructor creates every nested object so none is null
 * after construction, and it marks the trader sparse. ParsedCode derives a short code from the
 * display name when the name contains parentheses.
 */
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public abstract class Trader
    {
        /// <summary>
        /// Collects the characters after the first '(' up to the next ')', so "Acme Ltd (ACM01)"
        /// gives ACM01. With no '(' or with "()", nothing is collected and DisplayName is returned
        /// unchanged. A null or empty name walks a single space and is returned as it was. An
        /// unclosed "(ABC" gives ABC, and an inner '(' is kept, so "(A(B)C)" gives A(B.
        /// </summary>
        [JsonIgnore]
        public string ParsedCode
        {
            get
            {
                var displayCode = "";
                var parse = false;
                foreach (var c in string.IsNullOrEmpty(DisplayName) ? " ".ToCharArray() : DisplayName.ToCharArray())
                {
                    // The ')' check runs before appending and the '(' check after it, so the
                    // bracket that opens the code and the one that closes it are never copied.
                    if (c == ')' && parse) break;
                    if (parse) displayCode += c;
                    if (c == '(') parse = true;
                }

                return !string.IsNullOrEmpty(displayCode) ? displayCode : DisplayName;
            }
        }

        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("BillAddr")]
        public Address BillingAddress { get; set; }

        [JsonProperty("GivenName")]
        public string GivenName { get; set; }

        [JsonProperty("FamilyName")]
        public string FamilyName { get; set; }

        [JsonProperty("CompanyName")]
        public string CompanyName { get; set; }

        [JsonProperty("DisplayName")]
        public string DisplayName { get; set; }

        [JsonProperty("Balance")]
        public double Balance { get; set; }

        [JsonProperty("Active")]
        public bool Active { get; set; }

        [JsonProperty("PrimaryPhone")]
        public PhoneNumber PrimaryPhone { get; set; }

        [JsonProperty("Mobile")]
        public PhoneNumber Mobile { get; set; }

        [JsonProperty("PrimaryEmailAddr")]
        public EmailAddress PrimaryEmailAddress { get; set; }

        [JsonProperty("WebAddr")]
        public WebAddress WebAddress { get; set; }

        [JsonProperty("SyncToken")]
        public string SyncToken { get; set; }

        /// <summary>
        /// The setter is private and the constructor sets this to true, so every trader built in
        /// code is written with sparse true.
        /// </summary>
        [JsonProperty("sparse")]
        public bool Sparse { get; private set; }

        public Trader()
        {
            BillingAddress = new Address();
            PrimaryPhone = new PhoneNumber();
            Mobile = new PhoneNumber();
            PrimaryEmailAddress = new EmailAddress();
            WebAddress = new WebAddress();
            Sparse = true;
        }
    }

    public class Address
    {
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Line1")]
        public string Line1 { get; set; }

        [JsonProperty("Line2")]
        public string Line2 { get; set; }

        [JsonProperty("Line3")]
        public string Line3 { get; set; }

        [JsonProperty("Line4")]
        public string Line4 { get; set; }

        [JsonProperty("Line5")]
        public string Line5 { get; set; }

        [JsonProperty("City")]
        public string City { get; set; }

        [JsonProperty("CountrySubDivisionCode")]
        public string CountrySubDivisionCode { get; set; }

        [JsonProperty("PostalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("Lat")]
        public string Lat { get; set; }

        [JsonProperty("Long")]
        public string Long { get; set; }
    }

    public class PhoneNumber
    {
        [JsonProperty("FreeFormNumber")]
        public string Value { get; set; }
    }

    public class EmailAddress
    {
        [JsonProperty("Address")]
        public string Value { get; set; }
    }

    public class WebAddress
    {
        [JsonProperty("URI")]
        public string Value { get; set; }
    }
}
