/*
 * Holds one goods line of a web site job: the owning job id, a line number, a description,
 * quantity, weight, volume, an EWC code and a hazardous goods id. Every setter follows one
 * pattern. OnPropertyChanging gets the old and new value, and only when it returns true is the
 * field assigned, the property revalidated and a change raised. Nothing in this class adds
 * business rules of its own.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using SuspendableObservableCollection = Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Traffic.WebSiteGoodsLine>;

namespace Pelratia.AdvancedServices.Traffic
{
    public class WebSiteGoodsLine : CompanyDataObject
    {
        private long jobId;
        public long JobId
        {
            get { return jobId; }
            set
            {
                // When OnPropertyChanging returns false, the field keeps its old value and neither
                // validation nor the change event runs. The same holds for every setter below.
                if (OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;

                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        private int lineNumber;
        public int LineNumber
        {
            get { return lineNumber; }
            set
            {
                if (OnPropertyChanging(this.lineNumber, value))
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
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;

                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Quantity, Weight and Volume have no range checks in this class, so zero and negative
        /// values are stored as given.
        /// </summary>
        private double quantity;
        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (OnPropertyChanging(this.quantity, value))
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
                if (OnPropertyChanging(this.weight, value))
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
                if (OnPropertyChanging(this.volume, value))
                {
                    this.volume = value;

                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// EWCCode is kept as free text; this class does not check its format.
        /// </summary>
        private string eWCCode;
        public string EWCCode
        {
            get { return eWCCode; }
            set
            {
                if (OnPropertyChanging(this.eWCCode, value))
                {
                    this.eWCCode = value;

                    OnValidateProperty("EWCCode");
                    OnPropertyChanged("EWCCode");
                }
            }
        }

        private long hazardousGoodsId;
        public long HazardousGoodsId
        {
            get { return hazardousGoodsId; }
            set
            {
                if (OnPropertyChanging(this.hazardousGoodsId, value))
                {
                    this.hazardousGoodsId = value;

                    OnValidateProperty("HazardousGoodsId");
                    OnPropertyChanged("HazardousGoodsId");
                }
            }
        }

        /// <summary>
        /// Only the two strings get defaults. Starting them empty rather than null lets Description
        /// and EWCCode be read without a null check until a caller assigns null. The numeric ids
        /// and measures start at zero.
        /// </summary>
        public WebSiteGoodsLine()
        {
            description = "";
            eWCCode = "";
        }
    }

    /// <summary>
    /// A named collection for goods lines; it adds no members to BaseObjectCollection.
    /// </summary>
    public class WebSiteGoodsLineCollection : BaseObjectCollection<WebSiteGoodsLine>
    {
    }
}
