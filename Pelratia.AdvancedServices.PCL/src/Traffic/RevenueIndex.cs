using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// One revenue type offered for a revenue split; choosing it sets the split's RevenueType.
    /// </summary>
    public class RevenueIndex : CompanyDataObject
    {
        private RevenueType revenueType;

        public RevenueType RevenueType
        {
            get
            {
                return this.revenueType;
            }

            set
            {
                if (this.OnPropertyChanging(this.revenueType, value))
                {
                    this.revenueType = value;
                    this.OnValidateProperty("RevenueType");
                    this.OnPropertyChanged("RevenueType");
                }
            }
        }
    }
}
