using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A typed collection of temperature readings.
    /// </summary>
    public class TemperatureCollection : BaseObjectCollection<Temperature>
    {
    }
}
