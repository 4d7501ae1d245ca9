/*
 * Typed BaseObjectCollection of CustomerGoods items adding nothing beyond a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class CustomerGoodsCollection : BaseObjectCollection<CustomerGoods>
    {        
        public CustomerGoodsCollection() 
        {
        }
        
    }
}
