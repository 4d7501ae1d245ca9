using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Represents a collection of HazardousGoodsLine.
    /// </summary>
    public class HazardousGoodsLineCollection : BaseObjectCollection<HazardousGoodsLine>
    {
    }
}
