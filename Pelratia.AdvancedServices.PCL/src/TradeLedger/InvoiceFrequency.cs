/*
 * Holds a company-scoped code and description pair, set through the usual change-check, validate
 * and notify setters, with a typed collection to list them.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.TradeLedger
{
    public class InvoiceFrequency : CompanyDataObject
    {
        /// <summary>
        /// Has no initializer, so Code is null until set. Description starts as "".
        /// </summary>
        private string code;
        private string description = "";
        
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
    }

    /// <summary>
    /// Only fixes the item type of BaseObjectCollection to InvoiceFrequency.
    /// </summary>
    public class InvoiceFrequencyCollection : BaseObjectCollection<InvoiceFrequency>
    {
    }
}
