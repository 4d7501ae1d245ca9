using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// AlertKeywordCollection
    /// This class in inherited from BaseObjectCollection
    /// </summary>
    public class AlertKeywordCollection : BaseObjectCollection<AlertKeyword>
    {
        
    }
}
