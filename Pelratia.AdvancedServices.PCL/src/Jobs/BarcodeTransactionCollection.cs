using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// BarcodeTransactionCollection
    /// </summary>
    public class BarcodeTransactionCollection : BaseObjectCollection<BarcodeTransaction>
    {
    }
}
