using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// ZennoZoUrgentRequestCollection
    /// </summary>
    public class ZennoZoUrgentRequestCollection : BaseObjectCollection<ZennoZoUrgentRequest>
    {
    }
}
