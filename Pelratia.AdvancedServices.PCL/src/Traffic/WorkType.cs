/*
 * Holds a work type: a code and description, the customer it belongs to, a fuel surcharge flag,
 * customer visibility, a sort order, a display colour string and a collection of translation
 * import code details. Setters pass the old and new value to OnPropertyChanging and only assign,
 * revalidate and notify when it returns true. When the record's CompanyId equals
 * Application.CompanyId, the two customer getters return fixed text instead of the stored values.
 * ToString returns the code.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;


namespace Pelratia.AdvancedServices.Traffic
{
    public class WorkType : CompanyDataObject
    {
        private string customerReference;
        public string CustomerReference
        {
            get
            {
                // When CompanyId equals Application.CompanyId, this returns "ALL" whatever is
                // stored. The setter still writes the field, and the stored value shows again if
                // CompanyId changes.
                if (CompanyId == Application.CompanyId)
                    return "ALL";

                return customerReference;
            }
            set
            {
                // The guard is given the stored field, not the getter's result. The two can differ
                // while the getter substitutes "ALL".
                if (OnPropertyChanging(this.customerReference, value))
                {
                    this.customerReference = value;

                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        private string customerName;
        public string CustomerName
        {
            get
            {
                // This uses the same substitution as CustomerReference, with "All customers" as
                // the fixed text. The stored customerName is kept behind it.
                if (CompanyId == Application.CompanyId)
                    return "All customers";

                return customerName;
            }
            set
            {
                // As with CustomerReference, the guard sees the stored field rather than the
                // substituted text.
                if (OnPropertyChanging(this.customerName, value))
                {
                    this.customerName = value;

                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        private string code;
        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(this.code, value))
                {
                    this.code = value;

                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;

                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private bool fuelSurcharge;
        public bool FuelSurcharge
        {
            get { return fuelSurcharge; }
            set
            {
                if (OnPropertyChanging(this.fuelSurcharge, value))
                {
                    this.fuelSurcharge = value;

                    OnValidateProperty("FuelSurcharge");
                    OnPropertyChanged("FuelSurcharge");
                }
            }
        }

        private bool visibleToCustomers;
        public bool VisibleToCustomers
        {
            get { return visibleToCustomers; }
            set
            {
                if (OnPropertyChanging(this.visibleToCustomers, value))
                {
                    this.visibleToCustomers = value;

                    OnValidateProperty("VisibleToCustomers");
                    OnPropertyChanged("VisibleToCustomers");
                }
            }
        }

        /// <summary>
        /// Order is stored as given; this class does not check that values are unique or in range.
        /// </summary>
        private int order;
        public int Order
        {
            get { return order; }
            set
            {
                if (OnPropertyChanging(this.order, value))
                {
                    this.order = value;

                    OnValidateProperty("Order");
                    OnPropertyChanged("Order");
                }
            }
        }

        private string colorString;
        public string ColorString
        {
            get { return colorString; }
            set
            {
                if (OnPropertyChanging(this.colorString, value))
                {
                    this.colorString = value;

                    OnValidateProperty("ColorString");
                    OnPropertyChanged("ColorString");
                }
            }
        }

        /// <summary>
        /// The collection is created in the constructor, so it is non-null unless a caller assigns
        /// null. Replacing it runs the same guarded setter as the scalar properties.
        /// </summary>
        private SuspendableObservableCollection<TranslationImportCodeDetail> translationImportCodeDetailCollection;
        public SuspendableObservableCollection<TranslationImportCodeDetail> TranslationImportCodeDetailCollection
        {
            get { return translationImportCodeDetailCollection; }
            set
            {
                if (OnPropertyChanging(this.translationImportCodeDetailCollection, value))
                {
                    this.translationImportCodeDetailCollection = value;

                    OnValidateProperty("TranslationImportCodeDetailCollection");
                    OnPropertyChanged("TranslationImportCodeDetailCollection");
                }
            }
        }

        /// <summary>
        /// Code and description start empty rather than null. New work types start visible to
        /// customers, and the colour starts as the string given here.
        /// </summary>
        public WorkType()
        {
            code = "";
            description = "";

            visibleToCustomers = true;

            colorString = "#FF000000";

            translationImportCodeDetailCollection = new SuspendableObservableCollection<TranslationImportCodeDetail>();
        }

        /// <summary>
        /// Returns the code alone, so any list that displays items through ToString shows the code.
        /// A new instance gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return code;
        }
    }
}
