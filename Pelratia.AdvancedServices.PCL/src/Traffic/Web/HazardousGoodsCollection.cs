/*
 * Typed BaseObjectCollection of HazardousGoods items with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class HazardousGoodsCollection : BaseObjectCollection<HazardousGoods>
    {        
        public HazardousGoodsCollection() 
        {
        }
    }
}
