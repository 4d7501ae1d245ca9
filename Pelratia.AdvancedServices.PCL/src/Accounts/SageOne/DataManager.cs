/*
 * Reads and writes accounting records through the Sage One v3 REST API. It picks the regional base
 * address from OAuth.Current.Country and signs each request with the current token, site id and
 * signing secret. Initialize loads ledger accounts, tax rates and currencies into static lists the
 * first time it completes, while contact lists are fetched fresh on every call. Paged reads follow
 * each page's Next value until a page comes back empty or Next is blank. Writes wrap the document
 * in a named JSON envelope, send it, and turn the raw response text into a PostingResult; saving a
 * contact also sends a second PUT for its main contact person.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.SageOne
{
    public static class DataManager
    {
        #region "Properties"
        /// <summary>
        /// Set only after all three reference lists have loaded without throwing, so an Initialize
        /// call that fails part way can be repeated.
        /// </summary>
        private static bool isInitialized = false;

        /// <summary>
        /// Shared by every caller, since the properties hand out these same instances; they stay
        /// empty until Initialize has run.
        /// </summary>
        private static List<Nominal> nominalCollection = new List<Nominal>();
        private static List<TaxRate> taxRateCollection = new List<TaxRate>();
        private static List<Currency> currencyCollection = new List<Currency>();
        #endregion
        #region "Constructor"
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public static void Initialize()
        {
            if (false == isInitialized)
            {
                // Each loader clears its own list first, so a retry after a partial failure does
                // not duplicate entries left by the earlier attempt.
                InitializeNominalCollection();
                InitializeTaxRateCollection();
                InitializeCurrencyCollection();

                isInitialized = true;
            }
        }
        #endregion
        #region "NominalCollection"
        /// <summary>
        /// Gets the Nominal collection.
        /// </summary>
        public static List<Nominal> NominalCollection
        {
            // Returns the live list rather than a copy, so any change a caller makes is seen by
            // every other caller.
            get { return nominalCollection; }
        }
        /// <summary>
        /// Initializes the Nominal collection
        /// </summary>
        private static void InitializeNominalCollection()
        {
            nominalCollection.Clear();
            // Only the first request asks for attributes=all; later pages are requested exactly as
            // Next describes them.
            UriBuilder url = FetchDataUrl("ledger_accounts");
            url.AllAttribute();
            Collection<Nominal> bulk = FetchCollection<Nominal>(url);
            // Paging stops at an empty page or a blank Next; for example, pages of 20, 20 and 5
            // items, with Next set on the first two, give 45 entries after three requests.
            while (bulk.ItemSource.Count > 0)
            {
                nominalCollection.AddRange(bulk.ItemSource);
                // Next goes back through FetchDataUrl, so it is used as a path under the regional
                // v3 base rather than as a complete address.
                if (string.IsNullOrEmpty(bulk.Next))
                    break;
                else
                    bulk = FetchCollection<Nominal>(FetchDataUrl(bulk.Next));
            }
        }
        #endregion
        #region "TaxRateCollection"
        /// <summary>
        /// Gets the TaxRate collection.
        /// </summary>
        public static List<TaxRate> TaxRateCollection
        {
            get { return taxRateCollection; }
        }
        /// <summary>
        /// Initializes the TaxRate collection.
        /// </summary>
        private static void InitializeTaxRateCollection()
        {
            taxRateCollection.Clear();
            UriBuilder url = FetchDataUrl("tax_rates");
            url.AllAttribute();
            Collection<TaxRate> bulk = FetchCollection<TaxRate>(url);
            // Uses the same empty-page and blank-Next paging rules as the ledger-account loader.
            while (bulk.ItemSource.Count > 0)
            {
                taxRateCollection.AddRange(bulk.ItemSource);
                if (string.IsNullOrEmpty(bulk.Next))
                    break;
                else
                    bulk = FetchCollection<TaxRate>(FetchDataUrl(bulk.Next));
            }
        }
        #endregion
        #region "CurrencyCollection"
        /// <summary>
        /// Gets the Currency collection.
        /// </summary>
        public static List<Currency> CurrencyCollection
        {
            get { return currencyCollection; }
        }
        /// <summary>
        /// Initializes the Currency collection.
        /// </summary>
        private static void InitializeCurrencyCollection()
        {
            currencyCollection.Clear();
            UriBuilder url = FetchDataUrl("currencies");
            url.AllAttribute();
            Collection<Currency> bulk = FetchCollection<Currency>(url);
            // Uses the same paging rules, so a single short page with a blank Next costs exactly
            // one request.
            while (bulk.ItemSource.Count > 0)
            {
                currencyCollection.AddRange(bulk.ItemSource);
                if (string.IsNullOrEmpty(bulk.Next))
                    break;
                else
                    bulk = FetchCollection<Currency>(FetchDataUrl(bulk.Next));
            }
        }
        #endregion
        #region "CustomerCollection"
        /// <summary>
        /// Fills the Contact collection.
        /// </summary>
        public static List<Contact> FillCustomerCollection()
        {
            // Built new on each call, so unlike the reference lists nothing here is cached between
            // calls.
            List<Contact> instance = new List<Contact>();

            UriBuilder url = FetchDataUrl("contacts");
            url.AllAttribute();
            Collection<Contact> bulk = FetchCollection<Contact>(url);
            while (bulk.ItemSource.Count > 0)
            {
                foreach (Contact item in bulk.ItemSource)
                {
                    // Each type id is upper-cased before comparison, so "customer" and "Customer"
                    // both match, and a contact that also has other types is still kept.
                    if (item.ContactTypeCollection.Where(o => o.Id.ToUpper() == "CUSTOMER").Select(o => o.Id).Count() > 0)
                    {
                        // Marked as existing so that a later save sends a PUT to this contact's id
                        // instead of POSTing a new contact.
                        item.IsNew = false;
                        instance.Add(item);
                    }
                }

                // Contacts of other types still count as page items, so a page holding only
                // suppliers does not stop the paging.
                if (string.IsNullOrEmpty(bulk.Next))
                    break;
                else
                    bulk = FetchCollection<Contact>(FetchDataUrl(bulk.Next));
            }
            return instance;
        }
        /// <summary>
        /// Fetches a Customer based on the supplied AccoundReference.
        /// </summary>
        public static Contact FetchCustomer(string accountReference)
        {
            UriBuilder url = FetchDataUrl("contacts");
            // The search request has no attributes=all, and its results are used only for their
            // ids.
            url.Query = string.Format("search={0}", HttpUtility.UrlEncode(accountReference));
            Collection<Contact> bulk = FetchCollection<Contact>(url);
            Contact instance = default(Contact);

            foreach (Contact item in bulk.ItemSource)
            {
                // Each candidate is fetched again in full, which costs one request per search hit
                // until a match is found.
                UriBuilder uri = FetchDataUrl(string.Format("contacts/{0}", item.Id));
                uri.AllAttribute();
                Contact member = Fetch<Contact>(uri);

                if (member.ContactTypeCollection.Where(o => o.Id.ToUpper() == "CUSTOMER").Select(o => o.Id).Count() > 0)
                {
                   // The reference must match exactly, case included; a search for ABC1 that also
                   // returns ABC10 still selects only ABC1.
                   if (member.Reference == accountReference)
                   {
                       instance = member;
                       break;
                   }
                }
            }

            // When no candidate matches, null is returned and no further requests are made.
            if (instance != null)
            {
                instance.IsNew = false;
                // The address and the main contact on the fetched record are replaced by separate
                // lookups by id, which adds two requests.
                instance.Address = FetchAddress(instance.Address.Id);
                instance.MainContact = FetchPerson(instance.MainContact.Id);
            }
            return instance;
        }
        /// <summary>
        /// Saves the supplied Customer.
        /// </summary>
        public static PostingResult SaveCustomer(Contact item)
        {
            //check status is being set
            if (item.ContactTypeCollection.Where(o => o.Id.ToUpper() == "CUSTOMER").Select(o => o.Id).Count() == 0)
                item.ContactTypeCollection.Add(new ContactType() { Id = "CUSTOMER" });
            //save contact
            return SaveContact(item);
        }
        #endregion
        #region "SupplierCollection"
        /// <summary>
        /// Fills the Contact collection.
        /// </summary>
        public static List<Contact> FillSupplierCollection()
        {
            List<Contact> instance = new List<Contact>();

            UriBuilder url = FetchDataUrl("contacts");
            url.AllAttribute();
            Collection<Contact> bulk = FetchCollection<Contact>(url);
            while (bulk.ItemSource.Count > 0)
            {
                foreach (Contact item in bulk.ItemSource)
                {
                    // Works like FillCustomerCollection but keeps contacts typed VENDOR, compared
                    // after upper-casing.
                    if (item.ContactTypeCollection.Where(o => o.Id.ToUpper() == "VENDOR").Select(o => o.Id).Count() > 0)
                    {
                        item.IsNew = false;

                        instance.Add(item);
                    }
                }

                if (string.IsNullOrEmpty(bulk.Next))
                    break;
                else
                    bulk = FetchCollection<Contact>(FetchDataUrl(bulk.Next));
            }
            return instance;
        }
        /// <summary>
        /// Fetches a Supplier based on the supplied AccoundReference.
        /// </summary>
        public static Contact FetchSupplier(string accountReference)
        {
            UriBuilder url = FetchDataUrl("contacts");
            url.Query = string.Format("search={0}", HttpUtility.UrlEncode(accountReference));
            Collection<Contact> bulk = FetchCollection<Contact>(url);
            Contact instance = default(Contact);

            foreach (Contact item in bulk.ItemSource)
            {
                UriBuilder uri = FetchDataUrl(string.Format("contacts/{0}", item.Id));
                uri.AllAttribute();
                Contact member = Fetch<Contact>(uri);

                // Uses the same exact, case-sensitive reference rule as FetchCustomer but requires
                // the VENDOR type.
                if (member.ContactTypeCollection.Where(o => o.Id.ToUpper() == "VENDOR").Select(o => o.Id).Count() > 0)
                {
                    if (member.Reference == accountReference)
                    {
                        instance = member;
                        break;
                    }
                }
            }

            if (instance != null)
            {
                instance.IsNew = false;
                instance.Address = FetchAddress(instance.Address.Id);
                instance.MainContact = FetchPerson(instance.MainContact.Id);
            }
            return instance;
        }
        /// <summary>
        /// Saves the supplied Supplier.
        /// </summary>
        public static PostingResult SaveSupplier(Contact item)
        {
            //check status is being set
            if (item.ContactTypeCollection.Where(o => o.Id.ToUpper() == "VENDOR").Select(o => o.Id).Count() == 0)
                item.ContactTypeCollection.Add(new ContactType() { Id = "VENDOR" });
            //save contact
            return SaveContact(item);
        }
        #endregion
        #region "FetchAddress"
        /// <summary>
        /// Fetches one address record by id, without attributes=all.
        /// </summary>
        private static MainAddress FetchAddress(string id)
        {
            return Fetch<MainAddress>(FetchDataUrl(string.Format("addresses/{0}", id)));
        }
        #endregion
        #region "FetchPerson"
        /// <summary>
        ///     Fetches a Contact Person based on the supplied unique Contact Person id.
        /// </summary>
        public static Person FetchPerson(string id)
        {
            // The fetch methods call this to replace a contact's main person with its full record.
            return Fetch<Person>(FetchDataUrl(string.Format("contact_persons/{0}", id)));
        }
        #endregion
        #region "PostSalesInvoice"
        /// <summary>
        /// Posts the supplied Sales Invoice.
        /// </summary>
        public static PostingResult PostSalesInvoice(SageOneInvoice instance)
        {
            UriBuilder url = FetchDataUrl("sales_invoices");
            SalesInvoiceWrapper wrapper = new SalesInvoiceWrapper() { SalesInvoice = instance };
            // The raw response text goes to PostingResult.GenerateSageOne together with the
            // invoice number.
            return PostingResult.GenerateSageOne(instance.InvoiceNumber, Save<SalesInvoiceWrapper>(wrapper, url));
        }
        /// <summary>
        /// Wrapper class for serializing Sales Invoice to be understandable by the
        /// Sage One format.
        /// </summary>
        internal class SalesInvoiceWrapper
        {
            /// <summary>
            /// Nests the invoice under a sales_invoice property, which is the envelope this
            /// endpoint is sent.
            /// </summary>
            [JsonProperty("sales_invoice")]
            public SageOneInvoice SalesInvoice { get; set; }
        }
        #endregion
        #region "PostSalesCredit"
        /// <summary>
        /// Posts the supplied Sales Credit.
        /// </summary>
        public static PostingResult PostSalesCredit(SageOneCreditNote instance)
        {
            UriBuilder url = FetchDataUrl("sales_credit_notes");
            SalesCreditNoteWrapper wrapper = new SalesCreditNoteWrapper() { SalesCreditNote = instance };
            // Same flow as PostSalesInvoice, with the credit note number passed alongside the
            // response.
            return PostingResult.GenerateSageOne(instance.CreditNoteNumber, Save<SalesCreditNoteWrapper>(wrapper, url));
        }
        /// <summary>
        /// Wrapper class for serializing Sales Credit to be understandable by the
        /// Sage One format.
        /// </summary>
        internal class SalesCreditNoteWrapper
        {
            /// <summary>
            /// Nests the credit note under sales_credit_note.
            /// </summary>
            [JsonProperty("sales_credit_note")]
            public SageOneCreditNote SalesCreditNote { get; set; }
        }
        #endregion
        #region "PostJournal"
        /// <summary>
        /// Posts the supplied Journal.
        /// </summary>
        public static PostingResult PostJournal(SageOneJournal instance)
        {
            UriBuilder url = FetchDataUrl("journals");
            NominalJournalWrapper wrapper = new NominalJournalWrapper() { NominalJournal = instance };
            // The journal's Reference is passed with the response in place of a document number.
            return PostingResult.GenerateSageOne(instance.Reference, Save<NominalJournalWrapper>(wrapper, url));
        }
        /// <summary>
        /// Wrapper class for serializing Journal to be understandable by the
        /// Sage One format.
        /// </summary>
        internal class NominalJournalWrapper
        {
            /// <summary>
            /// Nests the journal under a journal property.
            /// </summary>
            [JsonProperty("journal")]
            public SageOneJournal NominalJournal { get; set; }
        }
        #endregion
        #region "SaveContact"
        /// <summary>
        /// Creates or updates a contact, then updates its main contact person; the returned
        /// PostingResult holds the first request's outcome plus any errors from the second.
        /// </summary>
        private static PostingResult SaveContact(Contact item)
        {
            string result = "";
            WebRequest request = new WebRequest();
            // The contact body carries no person details such as name, title or phone; those go
            // out in the later contact_persons PUT.
            string content = JsonConvert.SerializeObject(new SageOneContact(item));
            // IsNew chooses between a POST to the collection and a PUT to contacts/{id}; contacts
            // loaded by the fill and fetch methods have it cleared.
            if (item.IsNew)
            {
                UriBuilder url = FetchDataUrl("contacts");
                result = request.PostData(url.Uri, content, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret);
            }
            else
            {
                UriBuilder url = FetchDataUrl(string.Format("contacts/{0}", item.Id));
                result = request.PutData(url.Uri, content, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret);
            }

            PostingResult posting = PostingResult.GenerateSageOne(item.Reference, result);
            // The person update runs only after a successful save, because it takes the person id
            // from the saved contact in the response.
            if (posting.IsSuccessful)
            {
                // Any exception in this block, such as a response that does not deserialize into a
                // contact with a main person, is caught and dropped, leaving posting as the
                // contact save produced it.
                try
                {
                    // Copies the caller's name, title, telephone, mobile and fax onto the saved
                    // main person; email is not copied, so the value from the response is sent
                    // back.
                    Contact resultContact = JsonConvert.DeserializeObject<Contact>(result);
                    resultContact.MainContact.Name = item.MainContact.Name;
                    resultContact.MainContact.Title = item.MainContact.Title;
                    resultContact.MainContact.Telephone = item.MainContact.Telephone;
                    resultContact.MainContact.Mobile = item.MainContact.Mobile;
                    resultContact.MainContact.Fax = item.MainContact.Fax;

                    SageOneContact.SaveablePerson sp = new SageOneContact.SaveablePerson(resultContact.MainContact);
                    UriBuilder url = FetchDataUrl(string.Format("contact_persons/{0}", sp.Person.Id));
                    string content2 = JsonConvert.SerializeObject(sp);

                    string resultContent = request.PutData(url.Uri, content2, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret);
                    PostingResult postContact;
                    postContact = PostingResult.GenerateSageOne(item.Reference, resultContent);
                    // Errors from the person update are added to the contact result instead of
                    // being returned separately.
                    if (!postContact.IsSuccessful)
                        posting.ErrorCollection.AddRange(postContact.ErrorCollection);
                }
                catch (Exception)
                {
                }
            }
            return posting;
        }
        #endregion
        #region "Fetch/Save/Update"
        /// <summary>
        /// Low level Fetch data method that generates the appropriate Collection instance based on the
        /// supplied UriBuilder from the OAuth Site.
        /// </summary>

        private static Collection<T> FetchCollection<T>(UriBuilder uri)
        {
            // Performs a GET and deserializes the body as a page whose ItemSource and Next drive
            // the paging loops.
            WebRequest request = new WebRequest();
            return JsonConvert.DeserializeObject<Collection<T>>(
                request.GetData(uri.Uri, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret));
        }

        /// <summary>
        /// Low level Fetch data method that generates the appropriate instance based on the
        ///endPoint of the supplied UriBuilder from OAuth Site.
        /// </summary>
        private static T Fetch<T>(UriBuilder uri)
        {
            // Sends the same signed GET as FetchCollection but deserializes a single record.
            WebRequest request = new WebRequest();
            return JsonConvert.DeserializeObject<T>(
                request.GetData(uri.Uri, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret));
        }

        /// <summary>
        /// Low level Save data method that aids in POSTING data to the supplied UriBuilder and serializes
        /// the supplied instance. This data is posted to the current OAuth Site.
        /// </summary>
        private static string Save<T>(T instance, UriBuilder uri)
        {
            // Returns the raw response text so that callers can hand it to
            // PostingResult.GenerateSageOne.
            string content = JsonConvert.SerializeObject(instance);
            WebRequest request = new WebRequest();
            return request.PostData(uri.Uri, content, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret);
        }

        /// <summary>
        /// Low level Update data method that aids in PUTTING data to the supplied UriBuilder and serializes
        /// the supplied instance. This data is posted to the current OAuth Site.
        /// </summary>
        private static string Update<T>(T instance, UriBuilder uri)
        {
            string content = JsonConvert.SerializeObject(instance);
            WebRequest request = new WebRequest();
            return request.PutData(uri.Uri, content, OAuth.Current.Token, OAuth.Current.SiteId, OAuth.Current.SigningSecret);
        }
        #endregion
        #region "FetchDataUrl"
        /// <summary>
        /// Low level Uri generator that returns a fully-qualified UriBuilder from the supplied endPoint
        /// and from the supplied OAuth.Current.
        /// </summary>
        private static UriBuilder FetchDataUrl(string instance)
        {
            // Stays empty for any country not listed below, which leaves that path segment blank.
            string region = "";
            //set region option to API recognised value
            switch (OAuth.Current.Country)
            {
                case "CA":
                    region = "ca";
                    break;
                case "DE":
                    region = "de";
                    break;
                case "ES":
                    region = "es";
                    break;
                case "FR":
                    region = "fr";
                    break;
                // GB, IR and IE all map to the shared uki region.
                case "GB":
                case "IR":
                case "IE":
                    region = "uki";
                    break;
                case "US":
                    region = "us";
                    break;
                default:
                    break;
            }
            // The endpoint is appended after the versioned base, so "contacts/42" with country FR
            // ends in fr/sageone/accounts/v3/contacts/42.
            return new UriBuilder(string.Format("https://api.columbus.sage.com/{0}/sageone/accounts/v3/{1}", region, instance));
        }
        #endregion
        #region "AllAttribute"
        /// <summary>
        /// Low level Method that appends in-line the default attributes=all to the referenced UriBuilder query
        /// field.
        /// </summary>
        private static void AllAttribute(this UriBuilder uri)
        {
            // Adds a separator only when a query already exists: an empty query becomes
            // attributes=all, and one holding search=X gains &attributes=all.
            uri.Query += string.Format("{0}attributes=all", string.IsNullOrEmpty(uri.Query) ? "" : "&");
        }
        #endregion
    }
}
