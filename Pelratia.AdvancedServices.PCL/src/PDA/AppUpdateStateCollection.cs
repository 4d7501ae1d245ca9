/*
 * Typed list of AppUpdateState objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateStateCollection : BaseObjectCollection<AppUpdateState>
    {
        public AppUpdateStateCollection() { }
    }
}
