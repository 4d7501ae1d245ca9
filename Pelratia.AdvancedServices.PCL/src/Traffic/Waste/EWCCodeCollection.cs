/*
 * Typed BaseObjectCollection of EWCCode items with no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Waste
{
    public class EWCCodeCollection : BaseObjectCollection<EWCCode>
    {        
        public EWCCodeCollection() 
        {
        }
        
    }
}
