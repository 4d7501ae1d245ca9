/*
 * Holds one job type record that belongs to a company: code, description, customer details,
 * visibility, sort order, a colour string and a collection of TranslationImportCodeDetail entries.
 * Every setter follows the same path: OnPropertyChanging compares the old and new value, and only
 * when it returns true is the field written, the property validated and a change notification
 * raised. The two customer getters replace the stored text with fixed wording when the record's
 * CompanyId equals Core.Application.CompanyId.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// CompanyId comes from CompanyDataObject, and the customer getters compare it with the
    /// application's company.
    /// </summary>
    public class JobType : CompanyDataObject
    {
        /// <summary>
        /// Holds what the setter was given, but CustomerReference returns it only for records whose
        /// company is not the application's.
        /// </summary>
        private string customerReference;
        private string customerName;
        private string code;
        private string description;
        private bool visibleToCustomers;
        private int order;
        /// <summary>
        /// Initialised by the constructor to an eight-digit hex colour string and passed through
        /// unchanged by the getter.
        /// </summary>
        private string colorString;

        /// <summary>
        /// Created empty by the constructor, so a new JobType never returns null here unless null
        /// is later assigned through the setter.
        /// </summary>
        private SuspendableObservableCollection<TranslationImportCodeDetail> translationImportCodeDetailCollection;

        public string CustomerReference
        {
            get
            {
                // With CompanyId 5 and Core.Application.CompanyId 5 this returns "ALL" whatever
                // was stored, while CompanyId 7 returns the stored field.
                if (CompanyId == Core.Application.CompanyId)
                    return "ALL";

                return customerReference;
            }
            set
            {
                // The field changes only when OnPropertyChanging returns true, and validation runs
                // before the PropertyChanged notification.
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
                // Same rule as CustomerReference, with "All customers" as the fixed text.
                if (CompanyId == Core.Application.CompanyId)
                    return "All customers";

                return customerName;
            }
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

        /// <summary>
        /// Also the value ToString returns.
        /// </summary>
        public string Code
        {
            get { return code; }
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

        /// <summary>
        /// Not set by the constructor, so a new instance starts at 0.
        /// </summary>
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

        public SuspendableObservableCollection<TranslationImportCodeDetail> TranslationImportCodeDetailCollection
        {
            get { return translationImportCodeDetailCollection; }
            // The whole collection can be replaced, and the change goes through the same
            // notification path as the scalar properties.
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
        /// Initializes a new instance of the <see cref="JobType"/> class.
        /// </summary>
        public JobType()
        {
            // Strings start empty rather than null, so ToString and the getters return "" on a new
            // instance.
            this.code = "";
            this.description = "";
            this.customerReference = "";
            this.customerName = "";
            // New job types start visible to customers.
            this.visibleToCustomers = true;
            this.colorString = "#FF000000";

            this.translationImportCodeDetailCollection = new SuspendableObservableCollection<TranslationImportCodeDetail>();
        }

        public override string ToString()
        {
            // A new instance returns an empty string, because the constructor sets code to "".
            return code;
        }
    }
}
