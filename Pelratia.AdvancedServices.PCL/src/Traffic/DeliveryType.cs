/*
 * Defines a company-scoped delivery type record: a code and description, delivery day and time
 * settings, flags for customer visibility and for locking the date and time, a display order and
 * colour, and collections of web cut-off times and translation import code details. Each property
 * setter runs the same three steps from the CompanyDataObject base: a change check, then
 * validation, then a change notification. It stores the new value only when the check returns
 * true. The constructor fills in defaults so a new instance has empty strings and empty
 * collections rather than nulls. DeliveryTypeCollection gives these records a named
 * BaseObjectCollection type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Defaults come from the constructor. numberOfDays and order start at 0, and customerReference
    /// and customerName start as null.
    /// </summary>
    public class DeliveryType : CompanyDataObject
    {
        private string customerReference;
        private string customerName;
        private string code;
        private string description;
        private DeliveryDay deliveryDay;
        private int numberOfDays;
        private DeliveryTimeOfDay deliveryTimeOfDay;
        private FixedDateTime deliveryTime;
        private bool visibleToCustomers;
        private bool lockDeliveryDate;
        private bool lockDeliveryTime;
        private int order;
        private string colorString;
        private SuspendableObservableCollection<WebCutOffTime> defaultCutOffTimeCollection;
        private SuspendableObservableCollection<WebCutOffTime> customerCutOffTimeCollection;
        private SuspendableObservableCollection<TranslationImportCodeDetail> translationImportCodeDetailCollection;

        public string CustomerReference
        {
            // When the record's CompanyId equals Core.Application.CompanyId, the getter returns
            // the literal "ALL" and ignores the stored field, even if a reference was set. For any
            // other company it returns the field as stored.
            get { return CompanyId == Core.Application.CompanyId ? "ALL" : customerReference; }
            set
            {
                // The setter still writes customerReference when the company matches, so the
                // stored value and what the getter returns can differ.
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
            // Uses the same company test as CustomerReference: a record whose CompanyId equals
            // Core.Application.CompanyId always reads as "All customers", whatever is stored.
            get { return CompanyId == Core.Application.CompanyId ? "All customers" : customerName; }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }            

        public string Code
        {
            get { return code; }
            set
            {
                // The assignment, validation and notification happen only when OnPropertyChanging
                // returns true. Every setter in this class uses the same guard.
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }
        
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }
           
        public DeliveryDay DeliveryDay
        {
            get { return deliveryDay; }
            set
            {
                if (OnPropertyChanging(deliveryDay, value))
                {
                    deliveryDay = value;
                    OnValidateProperty("DeliveryDay");
                    OnPropertyChanged("DeliveryDay");
                }
            }
        }

        public int NumberOfDays
        {
            get { return numberOfDays; }
            set
            {
                if (OnPropertyChanging(numberOfDays, value))
                {
                    numberOfDays = value;
                    OnValidateProperty("NumberOfDays");
                    OnPropertyChanged("NumberOfDays");
                }
            }
        }

        public DeliveryTimeOfDay DeliveryTimeOfDay
        {
            get { return deliveryTimeOfDay; }
            set
            {
                if (OnPropertyChanging(deliveryTimeOfDay, value))
                {
                    deliveryTimeOfDay = value;
                    OnValidateProperty("DeliveryTimeOfDay");
                    OnPropertyChanged("DeliveryTimeOfDay");
                }
            }
        }

        public FixedDateTime DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if (OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }

        public bool VisibleToCustomers
        {
            get { return visibleToCustomers; }
            set
            {
                if (OnPropertyChanging(visibleToCustomers, value))
                {
                    visibleToCustomers = value;
                    OnValidateProperty("VisibleToCustomers");
                    OnPropertyChanged("VisibleToCustomers");
                }
            }
        }

        public bool LockDeliveryDate
        {
            get { return lockDeliveryDate; }
            set
            {
                if (OnPropertyChanging(lockDeliveryDate, value))
                {
                    lockDeliveryDate = value;
                    OnValidateProperty("LockDeliveryDate");
                    OnPropertyChanged("LockDeliveryDate");
                }
            }
        }

        public bool LockDeliveryTime
        {
            get { return lockDeliveryTime; }
            set
            {
                if (OnPropertyChanging(lockDeliveryTime, value))
                {
                    lockDeliveryTime = value;
                    OnValidateProperty("LockDeliveryTime");
                    OnPropertyChanged("LockDeliveryTime");
                }
            }
        }

        public int Order
        {
            get { return order; }
            set
            {
                if (OnPropertyChanging(order, value))
                {
                    order = value;
                    OnValidateProperty("Order");
                    OnPropertyChanged("Order");
                }
            }
        }

        public string ColorString
        {
            get { return colorString; }
            set
            {
                if (OnPropertyChanging(colorString, value))
                {
                    colorString = value;
                    OnValidateProperty("ColorString");
                    OnPropertyChanged("ColorString");
                }
            }
        }

        /// <summary>
        /// The setter replaces the collection instance itself. Adding or removing items on the
        /// existing collection never passes through here, so item edits run no validation or
        /// notification for this property.
        /// </summary>
        public SuspendableObservableCollection<WebCutOffTime> DefaultCutOffTimeCollection
        {
            get { return defaultCutOffTimeCollection; }
            set
            {
                if (OnPropertyChanging(defaultCutOffTimeCollection, value))
                {
                    defaultCutOffTimeCollection = value;
                    OnValidateProperty("DefaultCutOffTimeCollection");
                    OnPropertyChanged("DefaultCutOffTimeCollection");
                }
            }
        }
            
        /// <summary>
        /// Has the same WebCutOffTime element type as DefaultCutOffTimeCollection but is a separate
        /// field. The constructor gives each field its own empty instance, so the two share no
        /// items at the start.
        /// </summary>
        public SuspendableObservableCollection<WebCutOffTime> CustomerCutOffTimeCollection
        {
            get { return customerCutOffTimeCollection; }
            set
            {
                if (OnPropertyChanging(customerCutOffTimeCollection, value))
                {
                    customerCutOffTimeCollection = value;
                    OnValidateProperty("CustomerCutOffTimeCollection");
                    OnPropertyChanged("CustomerCutOffTimeCollection");
                }
            }
        }

        public SuspendableObservableCollection<TranslationImportCodeDetail> TranslationImportCodeDetailCollection
        {
            get { return translationImportCodeDetailCollection; }
            set
            {
                if (OnPropertyChanging(translationImportCodeDetailCollection, value))
                {
                    translationImportCodeDetailCollection = value;
                    OnValidateProperty("TranslationImportCodeDetailCollection");
                    OnPropertyChanged("TranslationImportCodeDetailCollection");
                }
            }
        }
        
        /// <summary>
        /// Fields are assigned directly rather than through the properties, so construction makes
        /// no change-check, validation or notification calls.
        /// </summary>
        public DeliveryType()
        {
            code = "";
            description = "";
            // Starts on the Sunday and Am enum members. The type is visible to customers unless
            // visibleToCustomers is later cleared.
            deliveryDay = DeliveryDay.Sunday;
            deliveryTimeOfDay = DeliveryTimeOfDay.Am;
            visibleToCustomers = true;
            // Assigning a DateTime at midnight to the FixedDateTime field needs an implicit
            // conversion from DateTime to FixedDateTime.
            deliveryTime = new DateTime(1901, 1, 1, 0, 0, 0);
            colorString = "#FF000000";
            // Collections start empty but non-null, so callers can add items straight after
            // construction.
            defaultCutOffTimeCollection = new SuspendableObservableCollection<WebCutOffTime>();
            customerCutOffTimeCollection = new SuspendableObservableCollection<WebCutOffTime>();
            translationImportCodeDetailCollection = new SuspendableObservableCollection<TranslationImportCodeDetail>();
        }         
        
        /// <summary>
        /// Display text is the code alone, which is an empty string on a freshly constructed
        /// instance.
        /// </summary>
        public override string ToString()
        {                                                 
            return code;
        }
        
    }

    /// <summary>
    /// Adds no members to BaseObjectCollection. It only gives a collection of DeliveryType a named
    /// type.
    /// </summary>
    public class DeliveryTypeCollection : BaseObjectCollection<DeliveryType>
    {

    }
}
