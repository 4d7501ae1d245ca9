/*
 * Models one UN code record as a company-scoped data object that owns an ObservableCollection of
 * HazardousGoods entries. Settable properties follow the same guard, assign, validate and notify
 * sequence as in HazardousGoods, and the two account codes are read-only and fixed by the
 * two-argument constructor. CustomerName shows fixed text for records owned by
 * Application.CompanyId, while CustomerReference always returns the stored value.
 * InitializeBusinessRules adds nothing beyond the base rules, and HazardousUNCodesCollection
 * groups records with no members of its own.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A UN code record for a company or customer, holding its hazardous goods entries.
    /// </summary>
    public class HazardousUNCodes : CompanyDataObject
    {
        /// <summary>
        /// Created at construction so the collection is never null unless a caller assigns null
        /// through the setter.
        /// </summary>
        private ObservableCollection<HazardousGoods> hazardousGoodsCollection = new ObservableCollection<HazardousGoods>();
        /// <summary>
        /// Generated separately for this record and for each HazardousGoods entry, so nothing here
        /// links a goods entry's UnCodeGuid or UNCodeId to this record; callers must set those
        /// links.
        /// </summary>
        private string uniqueGuid;
        private long customerId;
        /// <summary>
        /// The only string field the constructors leave unset, so CustomerReference reads null
        /// until assigned, while every other string starts empty.
        /// </summary>
        private string customerReference;
        private string customerName;
        private string haulierAccountCode;
        private string customerAccountCode;
        private string uNCode;
        private string properShippingName;
        private string technicalName;
        private string aDRClass;
        private string explosiveClass;
        /// <summary>
        /// Held as one string, so any list of subclasses stays in whatever text form callers
        /// choose; nothing here parses or checks it.
        /// </summary>
        private string aDRSubClasses;
        private bool deleted;
        /// <summary>
        /// Nullable so a record can carry no deletion date; the default constructor leaves it null
        /// and deleted false.
        /// </summary>
        private DateTime? deletionDate;

        public string UniqueGuid
        {
            get
            {
                return uniqueGuid;
            }
            set
            {
                if (OnPropertyChanging(uniqueGuid, value))
                {
                    uniqueGuid = value;
                    OnValidateProperty("UniqueGuid");
                    OnPropertyChanged("UniqueGuid");
                }
            }
        }

        public long CustomerId
        {
            get
            {
                return customerId;
            }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerReference
        {
            get
            {
                // Unlike HazardousGoods.CustomerReference, this getter has no "ALL" substitution
                // for the application's company; only CustomerName is replaced.
                return customerReference;
            }
            set
            {
                if (OnPropertyChanging(customerReference, value))
                {
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                // Rows owned by the application's own company are shared entries, so "All
                // customers" is shown in place of the stored name.
                if (CompanyId == Application.CompanyId)
                {
                    // Example: with Application.CompanyId 5, a record with CompanyId 5 and stored
                    // name "Depot 1" reads "All customers"; with CompanyId 7 it reads "Depot 1".
                    return "All customers";
                }
                return customerName;
            }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    // The stored name is kept even while the getter masks it, so it reappears if
                    // CompanyId no longer matches.
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        public string HaulierAccountCode
        {
            get
            {
                return haulierAccountCode;
            }
        }

        public string CustomerAccountCode
        {
            get
            {
                return customerAccountCode;
            }
        }

        public string UNCode
        {
            get
            {
                return uNCode;
            }
            set
            {
                if (OnPropertyChanging(uNCode, value))
                {
                    uNCode = value;
                    OnValidateProperty("UNCode");
                    OnPropertyChanged("UNCode");
                }
            }
        }

        public string ProperShippingName
        {
            get
            {
                return properShippingName;
            }
            set
            {
                if (OnPropertyChanging(properShippingName, value))
                {
                    properShippingName = value;
                    OnValidateProperty("ProperShippingName");
                    OnPropertyChanged("ProperShippingName");
                }
            }
        }

        public string TechnicalName
        {
            get
            {
                return technicalName;
            }
            set
            {
                if (OnPropertyChanging(technicalName, value))
                {
                    technicalName = value;
                    OnValidateProperty("TechnicalName");
                    OnPropertyChanged("TechnicalName");
                }
            }
        }

        public string ADRClass
        {
            get
            {
                return aDRClass;
            }
            set
            {
                if (OnPropertyChanging(aDRClass, value))
                {
                    aDRClass = value;
                    OnValidateProperty("ADRClass");
                    OnPropertyChanged("ADRClass");
                }
            }
        }

        public string ExplosiveClass
        {
            get
            {
                return explosiveClass;
            }
            set
            {
                if (OnPropertyChanging(explosiveClass, value))
                {
                    explosiveClass = value;
                    OnValidateProperty("ExplosiveClass");
                    OnPropertyChanged("ExplosiveClass");
                }
            }
        }

        public string ADRSubClasses
        {
            get
            {
                return aDRSubClasses;
            }
            set
            {
                if (OnPropertyChanging(aDRSubClasses, value))
                {
                    aDRSubClasses = value;
                    OnValidateProperty("ADRSubClasses");
                    OnPropertyChanged("ADRSubClasses");
                }
            }
        }

        public ObservableCollection<HazardousGoods> HazardousGoodsCollection
        {
            get
            {
                // Returns the live instance, so callers add and remove goods directly on it
                // without going through the setter or raising a HazardousGoodsCollection property
                // change.
                return hazardousGoodsCollection;
            }
            // Replacing the collection raises a change for the property, but edits inside the
            // collection only raise the collection's own events.
            set
            {
                // A replacement collection is taken as it is; goods in the previous collection are
                // not copied across, and any handlers attached to the old instance stay on it.
                if (OnPropertyChanging(hazardousGoodsCollection, value))
                {
                    hazardousGoodsCollection = value;
                    OnValidateProperty("HazardousGoodsCollection");
                    OnPropertyChanged("HazardousGoodsCollection");
                }
            }
        }

        /// <summary>
        /// Deleted and DeletionDate are set independently; nothing here keeps a date tied to the
        /// flag.
        /// </summary>
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                if (OnPropertyChanging(deleted, value))
                {
                    deleted = value;
                    OnValidateProperty("Deleted");
                    OnPropertyChanged("Deleted");
                }
            }
        }

        public DateTime? DeletionDate
        {
            get
            {
                return deletionDate;
            }
            set
            {
                if (OnPropertyChanging(deletionDate, value))
                {
                    deletionDate = value;
                    OnValidateProperty("DeletionDate");
                    OnPropertyChanged("DeletionDate");
                }
            }
        }

        /// <summary>
        /// A fresh GUID is generated on every construction; loaded records must overwrite it to
        /// keep their identity.
        /// </summary>
        public HazardousUNCodes() : base()
        {
            uniqueGuid = PelratiaGuid.Generate();
            // UNCode starts empty, so a new record has no code until one is assigned, and an empty
            // code is not rejected here.
            uNCode = "";
            customerName = "";
            properShippingName = "";
            technicalName = "";
            aDRClass = "";
            explosiveClass = "";
            aDRSubClasses = "";
            haulierAccountCode = "";
            customerAccountCode = "";
        }

        public override void InitializeBusinessRules()
        {
            // Adds no rules of its own and only calls the base implementation, so the rules run by
            // OnValidateProperty for this type are the ones the base class sets up.
            base.InitializeBusinessRules();
        }

        /// <summary>
        /// The account codes have no setters, so this constructor is the only place they are
        /// assigned.
        /// </summary>
        public HazardousUNCodes(string haulierAccountCode, string customerAccountCode) : this()
        {
            // Assigned after this() has set both codes to empty, so the passed values win; null is
            // stored as given because nothing checks it.
            this.haulierAccountCode = haulierAccountCode;
            this.customerAccountCode = customerAccountCode;
        }
    }

    /// <summary>
    /// Adds nothing to BaseObjectCollection; it only names the collection type for HazardousUNCodes
    /// records.
    /// </summary>
    public class HazardousUNCodesCollection : BaseObjectCollection<HazardousUNCodes>
    {
    }
}
