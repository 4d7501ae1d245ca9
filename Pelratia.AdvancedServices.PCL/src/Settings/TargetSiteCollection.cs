/*
 * Typed collection of TargetSite objects; it adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Settings
{
    public class TargetSiteCollection : BaseObjectCollection<TargetSite>
    {
        public TargetSiteCollection()
            : base()
        {
        }
    }
}
