/*
 * Typed list of AppUpdateInstallDirectory objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateInstallDirectoryCollection : BaseObjectCollection<AppUpdateInstallDirectory>
    {
        public AppUpdateInstallDirectoryCollection() { }
    }
}
