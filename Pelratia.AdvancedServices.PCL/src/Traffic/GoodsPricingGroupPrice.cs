/*
 * Holds one rate for a pairing of a group id and a goods id, plus a flag for whether a surcharge
 * applies. Each setter follows the same pattern: assign, validate and notify only when
 * OnPropertyChanging approves the change. There is no SQL or load code here, and the collection
 * class only names the element type.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class GoodsPricingGroupPrice : CompanyDataObject
    {
        private long groupId;
        private long goodsId;
        private double rate;
        private bool applySurcharge;

        public long GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                if (OnPropertyChanging(groupId, value))
                {
                    groupId = value;
                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }

        public long GoodsId
        {
            get
            {
                return goodsId;
            }
            set
            {
                if (OnPropertyChanging(goodsId, value))
                {
                    goodsId = value;
                    OnValidateProperty("GoodsId");
                    OnPropertyChanged("GoodsId");
                }
            }
        }

        public double Rate
        {
            get
            {
                return rate;
            }
            set
            {
                if (OnPropertyChanging(rate, value))
                {
                    rate = value;
                    OnValidateProperty("Rate");
                    OnPropertyChanged("Rate");
                }
            }
        }

        public bool ApplySurcharge
        {
            get
            {
                return applySurcharge;
            }
            set
            {
                if (OnPropertyChanging(applySurcharge, value))
                {
                    applySurcharge = value;
                    OnValidateProperty("ApplySurcharge");
                    OnPropertyChanged("ApplySurcharge");
                }
            }
        }

        /// <summary>
        /// Nothing is initialised, so a new price has GroupId 0, GoodsId 0, Rate 0.0 and
        /// ApplySurcharge false until they are set.
        /// </summary>
        public GoodsPricingGroupPrice() : base()
        {
        }
    }

    /// <summary>
    /// Adds no members; it only fixes the element type of BaseObjectCollection to
    /// GoodsPricingGroupPrice.
    /// </summary>
    public class GoodsPricingGroupPriceCollection : BaseObjectCollection<GoodsPricingGroupPrice>
    {
    }
}
