/*
 * Typed list of AppUpdate objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateCollection : BaseObjectCollection<AppUpdate>
    {
        public AppUpdateCollection() { }
    }
}
