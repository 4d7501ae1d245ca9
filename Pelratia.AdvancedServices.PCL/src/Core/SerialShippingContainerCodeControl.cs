/*
 * Stores, per company through CompanyDataObject, an extension digit, a company prefix and an
 * integer next reference number. These are the same leading parts that SerialShippingContainerCode
 * combines with a serial reference. The class only holds and announces these values; no code here
 * builds a code from them or advances the number.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class SerialShippingContainerCodeControl : CompanyDataObject
    {
        private string extensionDigit;
        private string companyPrefix;
        private int nextReferenceNumber;

        public string ExtensionDigit
        {
            get { return extensionDigit; }
            set
            {
                if (OnPropertyChanging(extensionDigit, value))
                {
                    extensionDigit = value;
                    OnValidateProperty("ExtensionDigit");
                    OnPropertyChanged("ExtensionDigit");
                }
            }
        }

        public string CompanyPrefix
        {
            get { return companyPrefix; }
            set
            {
                if (OnPropertyChanging(companyPrefix, value))
                {
                    companyPrefix = value;
                    OnValidateProperty("CompanyPrefix");
                    OnPropertyChanged("CompanyPrefix");
                }
            }
        }
        public int NextReferenceNumber
        {
            get { return nextReferenceNumber; }
            set
            {
                if (OnPropertyChanging(nextReferenceNumber, value))
                {
                    nextReferenceNumber = value;
                    OnValidateProperty("NextReferenceNumber");
                    OnPropertyChanged("NextReferenceNumber");
                }
            }
        }

        /// <summary>
        /// Defaults are assigned to the fields directly, so the base change and validation hooks
        /// are not triggered. The strings start empty rather than null, and the number starts at
        /// zero.
        /// </summary>
        public SerialShippingContainerCodeControl()
        {
            extensionDigit = "";
            companyPrefix = "";
            nextReferenceNumber = 0;
        }
    }
}
