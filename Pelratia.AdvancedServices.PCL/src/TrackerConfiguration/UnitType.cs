using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    /// The type of a tracker unit, which its test definitions are written for.
    /// </summary>
    public class UnitType : DataObject
    {
    }
}
