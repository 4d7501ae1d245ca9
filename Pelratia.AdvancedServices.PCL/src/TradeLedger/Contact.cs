/*
 * Holds one contact person: a source kind and source id, name parts, address, country id, phone
 * numbers, email, role, a primary flag and an AlertContact. Each gated setter first asks
 * OnPropertyChanging whether the change may go ahead, and only then writes the field, validates it
 * and raises a change notice. ContactTypeDescription and ContactName are computed on each read
 * from the stored fields, so setters that feed them also announce the computed name. Clone makes a
 * copy with its own AlertContact, and ContactCollection is a typed list of contacts.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Alerts;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class Contact : CompanyDataObject, IContact
    {
        private long contactSourceId;
        /// <summary>
        /// Starts as NotSet, so a new contact's ContactTypeDescription falls through to the default
        /// label "Contact".
        /// </summary>
        private ContactSource contactSource = TradeLedger.ContactSource.NotSet;
        private string title = "";
        private string forenames = "";
        private string surname = "";
        /// <summary>
        /// Created eagerly so a new contact's Address reads as an object rather than null until
        /// something assigns a different one.
        /// </summary>
        private Address address = new Address();
        private long countryId;
        private string telephone = "";
        private string email = "";
        private string mobile = "";
        private string role = "";
        private bool isPrimary;
        /// <summary>
        /// Created eagerly because Clone calls Clone on this field and needs it to be non-null.
        /// </summary>
        private AlertContact alertContact = new AlertContact();


        public long ContactSourceId
        {
            get { return contactSourceId; }
            set
            {
                // Only when OnPropertyChanging agrees are the field write, validation and notice
                // done; the other gated setters below repeat this order.
                if (OnPropertyChanging(contactSourceId, value))
                {
                    contactSourceId = value;
                    OnValidateProperty("ContactSourceId");
                    OnPropertyChanged("ContactSourceId");
                }
            }
        }


        public ContactSource ContactSource
        {
            get { return contactSource; }
            set
            {
                if (OnPropertyChanging(contactSource, value))
                {
                    contactSource = value;
                    OnValidateProperty("ContactSource");
                    OnPropertyChanged("ContactSource");
                    // ContactTypeDescription is derived from contactSource, so a change of source
                    // must also announce it or bound views keep showing the old label.
                    OnPropertyChanged("ContactTypeDescription");
                }
            }
        }

        /// <summary>
        /// Computed and read-only, so XML serialization skips it; the label is rebuilt from
        /// contactSource on each read.
        /// </summary>
        [XmlIgnore]
        public string ContactTypeDescription
        {
            get
            {
                // Supplier is shown as "Subcontractor". NotSet and any value not listed fall
                // through to "Contact".
                switch (contactSource)
                {
                    case TradeLedger.ContactSource.Customer:
                        return "Customer";
                    case TradeLedger.ContactSource.Supplier:
                        return "Subcontractor";
                    case TradeLedger.ContactSource.Driver:
                        return "Driver";
                    case TradeLedger.ContactSource.Location:
                        return "Location";
                }
                return "Contact";
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }

        public string Forenames
        {
            get { return forenames; }
            set
            {
                if (OnPropertyChanging(forenames, value))
                {
                    forenames = value;
                    OnValidateProperty("Forenames");
                    OnPropertyChanged("Forenames");
                }
            }
        }

        public string Surname
        {
            get { return surname; }
            set
            {
                if (OnPropertyChanging(surname, value))
                {
                    surname = value;
                    OnValidateProperty("Surname");
                    OnPropertyChanged("Surname");
                }
            }
        }

        public Address Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }

        public long CountryId
        {
            get { return countryId; }
            set
            {
                if (OnPropertyChanging(countryId, value))
                {
                    countryId = value;
                    OnValidateProperty("CountryId");
                    OnPropertyChanged("CountryId");
                    // Also raises a change notice under the name CountryCode, so anything bound to
                    // that name refreshes when the id changes.
                    OnPropertyChanged("CountryCode");
                }
            }
        }

        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (OnPropertyChanging(telephone, value))
                {
                    telephone = value;
                    OnValidateProperty("Telephone");
                    OnPropertyChanged("Telephone");
                }
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                if (OnPropertyChanging(email, value))
                {
                    email = value;
                    OnValidateProperty("Email");
                    OnPropertyChanged("Email");
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (OnPropertyChanging(mobile, value))
                {
                    mobile = value;
                    OnValidateProperty("Mobile");
                    OnPropertyChanged("Mobile");
                }
            }
        }

        [XmlIgnore]
        public string ContactName
        {
            get
            {
                // Joins the parts with single spaces, starting with the title. For example, "Mr",
                // "John" and "Smith" give "Mr John Smith". With an empty or null title, "John" and
                // "Smith" give "John Smith", with no leading space.
                string contactName = title;
                contactName += string.IsNullOrEmpty(contactName) ? forenames : " " + forenames;
                return contactName + (string.IsNullOrEmpty(contactName) ? surname : " " + surname);
            }
        }

        public string Role
        {
            get { return role; }
            set
            {
                if (OnPropertyChanging(role, value))
                {
                    role = value;
                    OnValidateProperty("Role");
                    OnPropertyChanged("Role");
                }
            }
        }

        public bool IsPrimary
        {
            get { return isPrimary; }
            set
            {
                if (OnPropertyChanging(isPrimary, value))
                {
                    isPrimary = value;
                    OnValidateProperty("IsPrimary");
                    OnPropertyChanged("IsPrimary");
                }
            }
        }

        public AlertContact AlertContact
        {
            get { return alertContact; }
            // Unlike the other setters, this one has no change check and no validation. It always
            // assigns the value and raises AlertContact.
            set
            {
                alertContact = value;
                OnPropertyChanged("AlertContact");
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies every field. alertContact is then replaced by its own clone,
            // so editing the copy's alert settings leaves the source's untouched.
            Contact clone = MemberwiseClone() as Contact;
            clone.alertContact = alertContact.Clone() as AlertContact;
            return clone;
        }
    }

    /// <summary>
    /// Adds no members; it only fixes the item type of BaseObjectCollection to Contact.
    /// </summary>
    public class ContactCollection : BaseObjectCollection<Contact>
    {
    }
}
