/*
 * Gives TrackingResponseItem lists a named collection type on BaseObjectCollection, adding no
 * members.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponseItemCollection : BaseObjectCollection<TrackingResponseItem>
    {
        public TrackingResponseItemCollection()
        {
        }
    }
}
