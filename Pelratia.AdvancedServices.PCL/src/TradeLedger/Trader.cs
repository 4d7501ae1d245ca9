/*
 * Holds the data shared by every kind of trading partner, as an abstract base on
 * CompanyDataObject. Most stored values sit behind a setter that first asks the inherited
 * OnPropertyChanging. Only when that allows the change does the setter assign, call
 * OnValidateProperty, then call OnPropertyChanged, in that order. The contact lists and the
 * AddedBy and UpdatedBy strings are plain auto-properties outside that path. The constructor
 * writes the backing fields directly, so creating a trader skips the setter logic except for the
 * inherited Active property, and it leaves no string or collection null.
 */
#region Using Statements
using System.Collections.Generic;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Shared base for trading partners: codes, names, categories, account status, ids held in
    /// outside accounting packages, and contacts.
    /// </summary>
    public abstract class Trader : CompanyDataObject
    {




        #region Private and Protected Properties

        /// <summary>
        /// The constructor does not set this field, so a new trader has a CreatorId of 0.
        /// </summary>
        private int creatorId;
        private string code;
        private string name;
        /// <summary>
        /// Kept separately from ContactCollection. The constructor does not add this contact to the
        /// collection, so a new trader's primary contact is not among its listed contacts.
        /// </summary>
        private Contact primaryContact;
        private string shortName;
        private string catOne;
        private string catTwo;
        private string catThree;
        private AccountStatus accountStatus;
        private string vATNumber;
        private string accountAlias;
        private string sageOneId;
        private string xeroAccountId;
        private string quickBooksId;
        private int invoiceDueInDays;
        private bool webVisible;
        #endregion

        #region Public Properties
        public int CreatorId
        {
            get
            {
                return creatorId;
            }
            set
            {

                // Each setter in this class follows one pattern: it stores, validates and notifies
                // only when OnPropertyChanging allows the change.
                if (OnPropertyChanging(creatorId, value))
                {
                    // OnValidateProperty is passed only the property name, so the field must
                    // already hold the new value when it runs. Moving the assignment after it
                    // would leave the old value in place during validation.
                    creatorId = value;
                    OnValidateProperty("CreatorId");
                    // The change notice comes last, after validation, so anything reacting to it
                    // already sees the stored value.
                    OnPropertyChanged("CreatorId");
                }

            }
        }



        public string Code
        {
            get
            {
                return code;
            }
            set
            {

                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }

            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {

                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }

            }
        }

        /// <summary>
        /// Starts as a new empty Contact, so it is not null unless a caller sets it to null.
        /// </summary>
        public Contact PrimaryContact
        {
            get
            {
                return primaryContact;
            }
            set
            {

                // Setting this property swaps the reference held here. Nothing in this setter adds
                // the new contact to ContactCollection or removes the old one from it.
                if (OnPropertyChanging(primaryContact, value))
                {
                    primaryContact = value;
                    OnValidateProperty("PrimaryContact");
                    OnPropertyChanged("PrimaryContact");
                }

            }
        }

        public string ShortName
        {
            get
            {
                return shortName;
            }
            set
            {

                if (OnPropertyChanging(shortName, value))
                {
                    shortName = value;
                    OnValidateProperty("ShortName");
                    OnPropertyChanged("ShortName");
                }

            }
        }

        public string CatOne
        {
            get
            {
                return catOne;
            }
            set
            {

                if (OnPropertyChanging(catOne, value))
                {
                    catOne = value;
                    OnValidateProperty("CatOne");
                    OnPropertyChanged("CatOne");
                }

            }
        }

        public string CatTwo
        {
            get
            {
                return catTwo;
            }
            set
            {

                if (OnPropertyChanging(catTwo, value))
                {
                    catTwo = value;
                    OnValidateProperty("CatTwo");
                    OnPropertyChanged("CatTwo");
                }

            }
        }

        public string CatThree
        {
            get
            {
                return catThree;
            }
            set
            {

                if (OnPropertyChanging(catThree, value))
                {
                    catThree = value;
                    OnValidateProperty("CatThree");
                    OnPropertyChanged("CatThree");
                }

            }
        }

        public AccountStatus AccountStatus
        {
            get
            {
                return accountStatus;
            }
            set
            {

                // Changing the status here does not touch the inherited Active flag, so the two
                // stay as set unless a caller sets both.
                if (OnPropertyChanging(accountStatus, value))
                {
                    accountStatus = value;
                    OnValidateProperty("AccountStatus");
                    OnPropertyChanged("AccountStatus");
                }

            }
        }

        public string VATNumber
        {
            get
            {
                return vATNumber;
            }
            set
            {

                if (OnPropertyChanging(vATNumber, value))
                {
                    vATNumber = value;
                    OnValidateProperty("VATNumber");
                    OnPropertyChanged("VATNumber");
                }

            }
        }

        public string AccountAlias
        {
            get
            {
                return accountAlias;
            }
            set
            {

                if (OnPropertyChanging(accountAlias, value))
                {
                    accountAlias = value;
                    OnValidateProperty("AccountAlias");
                    OnPropertyChanged("AccountAlias");
                }

            }
        }

        public string SageOneId
        {
            get
            {
                return sageOneId;
            }
            set
            {

                if (OnPropertyChanging(sageOneId, value))
                {
                    sageOneId = value;
                    OnValidateProperty("SageOneId");
                    OnPropertyChanged("SageOneId");
                }

            }
        }

        public string XeroAccountId
        {
            get
            {
                return xeroAccountId;
            }
            set
            {

                if (OnPropertyChanging(xeroAccountId, value))
                {
                    xeroAccountId = value;
                    OnValidateProperty("XeroAccountId");
                    OnPropertyChanged("XeroAccountId");
                }

            }
        }

        public string QuickBooksId
        {
            get
            {
                return quickBooksId;
            }
            set
            {

                if (OnPropertyChanging(quickBooksId, value))
                {
                    quickBooksId = value;
                    OnValidateProperty("QuickBooksId");
                    OnPropertyChanged("QuickBooksId");
                }

            }
        }

        /// <summary>
        /// Never set in the constructor, so a new trader has 0 days until a value is given.
        /// </summary>
        public int InvoiceDueInDays
        {
            get
            {
                return invoiceDueInDays;
            }
            set
            {

                // Any int, including 0 or a negative number, is passed to OnPropertyChanging; this
                // class sets no range for the days.
                if (OnPropertyChanging(invoiceDueInDays, value))
                {
                    invoiceDueInDays = value;
                    OnValidateProperty("InvoiceDueInDays");
                    OnPropertyChanged("InvoiceDueInDays");
                }

            }
        }

        public bool WebVisible
        {
            get
            {
                return webVisible;
            }
            set
            {

                // A new trader starts with WebVisible false, because the constructor never sets
                // it.
                if (OnPropertyChanging(webVisible, value))
                {
                    webVisible = value;
                    OnValidateProperty("WebVisible");
                    OnPropertyChanged("WebVisible");
                }

            }
        }

        /// <summary>
        /// Auto-properties with no change notice, so replacing the whole collection raises no
        /// PropertyChanged.
        /// </summary>
        public SuspendableObservableCollection<Contact> ContactCollection
        {
            // The setter is public, so callers can swap in a different collection object. Contacts
            // in the old collection do not carry over to the new one.
            get;
            set;
        }

        /// <summary>
        /// Contacts taken out of ContactCollection can be kept here, so that the removal can still
        /// be acted on after they leave the visible list.
        /// </summary>
        public List<Contact> DeletedContactCollection
        {
            // A plain List, so unlike ContactCollection it raises no collection change events.
            // Nothing in this class moves contacts into it.
            get;
            set;
        }



        /// <summary>
        /// Not routed through OnPropertyChanging, so setting these neither validates nor notifies.
        /// </summary>
        public string AddedBy
        {
            get;
            set;
        }

        public string UpdatedBy
        {
            get;
            set;
        }

        
        #endregion

        #region Constructors and Destructors



        /// <summary>
        /// Strings start empty and collections start empty but not null, so callers can add to them
        /// at once.
        /// </summary>
        public Trader()
        {
            // These fields are written directly rather than through their properties, so
            // OnPropertyChanging, OnValidateProperty and OnPropertyChanged do not run for these
            // starting values.
            code = "";
            name = "";
            shortName = "";
            // Each trader gets a fresh Contact, so at creation no two traders share one primary
            // contact object.
            primaryContact = new Contact();
            catOne = "";
            catTwo = "";
            catThree = "";
            // A new trader starts as an Active account and with Active set true.
            accountStatus =  AccountStatus.Active;
            vATNumber = "";
            accountAlias = "";
            sageOneId = "";
            xeroAccountId = "";
            quickBooksId = "";
            // Active is set through the inherited property, not a field of this class.
            Active = true;
            // AddedBy and UpdatedBy go through their auto-property setters, which store the value
            // and do nothing more.
            AddedBy = "";
            UpdatedBy = "";

            // Each trader gets its own empty collection and list here, so a contact added to one
            // trader's collection does not appear in another trader's.
            this.ContactCollection = new SuspendableObservableCollection<Contact>();
            DeletedContactCollection = new List<Contact>();
        }

        #endregion

    }

}
