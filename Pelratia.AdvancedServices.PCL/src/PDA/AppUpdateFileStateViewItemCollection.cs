/*
 * Typed list of AppUpdateFileStateViewItem objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateFileStateViewItemCollection : BaseObjectCollection<AppUpdateFileStateViewItem>
    {
        public AppUpdateFileStateViewItemCollection() { }
    }
}
