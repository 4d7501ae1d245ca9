/*
 * Typed BaseObjectCollection of ConsignmentListing items that adds no members beyond a
 * parameterless constructor.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class ConsignmentListingCollection : BaseObjectCollection<ConsignmentListing>
    {        
        public ConsignmentListingCollection() 
        {
        }
        

    }
}
