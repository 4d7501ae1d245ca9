using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// BarcodeCollection
    /// </summary>
    public class BarcodeCollection : BaseObjectCollection<Barcode>
    {
    }
}
