/*
 * A BaseObjectCollection of ClosestLocationHistory items that adds no members of its own.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
    public class ClosestLocationHistoryCollection : BaseObjectCollection<ClosestLocationHistory>
    {

    }
}
