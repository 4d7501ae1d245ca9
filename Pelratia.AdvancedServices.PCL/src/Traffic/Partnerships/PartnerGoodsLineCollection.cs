/*
 * Typed BaseObjectCollection of PartnerGoodsLine items that adds nothing beyond a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public class PartnerGoodsLineCollection : BaseObjectCollection<PartnerGoodsLine>
    {        
        public PartnerGoodsLineCollection() 
        {
        }
    }
}
