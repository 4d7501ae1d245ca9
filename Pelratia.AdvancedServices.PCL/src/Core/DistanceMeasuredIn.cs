namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Describes which system of measurement for length/distance is to be used
    /// </summary>
    public enum DistanceMeasuredIn
    {
        /// <summary>
        /// This is the unit used to display distance.
        /// </summary>
        Miles = 0,
        Kilometers = 1
    }
}
