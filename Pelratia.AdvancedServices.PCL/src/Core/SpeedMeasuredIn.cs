namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Describes which system of measurement for speed is to be used
    /// </summary>
    public enum SpeedMeasuredIn
    {
        /// <summary>
        /// This is the unit used to display speed.
        /// </summary>
        Mph = 0,
        Kph = 1
    }
}
