/*
 * A typed list of ArrivalsBoardItem rows that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class ArrivalsBoardItemCollection : BaseObjectCollection<ArrivalsBoardItem>
    {
    }
}
