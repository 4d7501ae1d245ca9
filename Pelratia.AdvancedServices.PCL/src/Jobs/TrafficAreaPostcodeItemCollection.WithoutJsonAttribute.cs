/*
 * Collection type for TrafficAreaPostcodeItem objects that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Jobs
{
    public class TrafficAreaPostcodeItemCollection : BaseObjectCollection<TrafficAreaPostcodeItem>
    {
    }
}
