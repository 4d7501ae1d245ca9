/*
 * Holds one goods line of a partner job as a bindable record: a job id, a line number, a
 * description, quantity, weight, volume and an EWC code string. Every setter passes the old and
 * new value to OnPropertyChanging. Only when that returns true does it store the value, call
 * OnValidateProperty and then OnPropertyChanged with the property's name. String fields start as
 * empty strings and the numeric fields start at zero.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public class PartnerGoodsLine : CompanyDataObject
    {
        #region Constructors

        /// <summary>
        /// Description and eWCCode become empty strings here, so a new line never shows null text
        /// before a value is assigned.
        /// </summary>
        public PartnerGoodsLine() 
        {
            description = "";
            eWCCode = "";
        }

        #endregion

        #region Properties

        private long partnerJobId;
        public long PartnerJobId
        {
            get { return partnerJobId; }
            set
            {
                // When OnPropertyChanging returns false, the field keeps its old value and neither
                // validation nor notification runs.
                if (OnPropertyChanging(partnerJobId, value))
                {
                    // The field is written before OnValidateProperty and OnPropertyChanged, so
                    // both see the new value if they read the property. The name strings passed
                    // must match the property names exactly.
                    this.partnerJobId = value;
                    OnValidateProperty("PartnerJobId");
                    OnPropertyChanged("PartnerJobId");
                }
            }
        }

        private int lineNumber;
        public int LineNumber
        {
            get { return lineNumber; }
            set
            {
                if (OnPropertyChanging(lineNumber, value))
                {
                    this.lineNumber = value;
                    OnValidateProperty("LineNumber");
                    OnPropertyChanged("LineNumber");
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
        /// Both the field initializer and the constructor set this to an empty string; the
        /// initializer runs first, so removing either one still leaves it non-null.
        /// </summary>
        private string eWCCode = "";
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
    }
}
