/*
 * A typed collection of POD_FilterScreen items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class POD_FilterScreenCollection : BaseObjectCollection<POD_FilterScreen>
    {
        public POD_FilterScreenCollection()
        {
        }
    }
}
