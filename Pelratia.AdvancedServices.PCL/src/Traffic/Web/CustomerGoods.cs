/*
 * Holds a customer's goods entry: customer id, description, quantity, weight, volume and an EWC
 * code string. Setters hand the old and new value to OnPropertyChanging, and only when it returns
 * true do they store, validate and notify under the property name. The constructor sits after the
 * properties and sets both strings to empty so they do not start null.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class CustomerGoods : CompanyDataObject
    {
        #region Properties

        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                // The field changes only when OnPropertyChanging returns true; on false,
                // validation and notification are skipped too.
                if (OnPropertyChanging(customerId, value))
                {
                    this.customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }


        private string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Quantity, Weight and Volume are doubles starting at zero, and nothing here ties them
        /// together or limits their range.
        /// </summary>
        private double quantity;
        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (OnPropertyChanging(quantity, value))
                {
                    this.quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }

        private double weight;
        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    this.weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        private double volume;
        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    this.volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Plain text, and nothing in this class checks it against EWCCode records.
        /// </summary>
        private string eWCCode;
        public string EWCCode
        {
            get { return eWCCode; }
            set
            {
                if (OnPropertyChanging(eWCCode, value))
                {
                    this.eWCCode = value;
                    OnValidateProperty("EWCCode");
                    OnPropertyChanged("EWCCode");
                }
            }
        }


        #endregion


        #region Constructors

        /// <summary>
        /// The field declarations give description and eWCCode no initializer, so they become empty
        /// strings here while the numbers stay zero.
        /// </summary>
        public CustomerGoods() 
        {
            description = "";
            eWCCode = "";
        }

        #endregion
    }
}
