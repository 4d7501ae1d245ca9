using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// BarcodeLinkCollection
    /// </summary>
    public class BarcodeLinkCollection : BaseObjectCollection<BarcodeLink>
    {
    }
}
