namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A display menu's time type is a Drivers.TimeType value, or Undefined (stored as NULL) when
    /// the menu sets none.
    /// </summary>
    public enum TimeTypeEnum
    {
        Undefined = -1
    }
}
