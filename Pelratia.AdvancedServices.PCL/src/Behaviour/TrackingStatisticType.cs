namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// The statistic numbers of a score card's calculated statistics, as the monthly score cards
    /// read them. The values are the stored statistic numbers and must not change.
    /// </summary>
    public enum TrackingStatisticType
    {
        DistanceTravelled = 0,
        FuelUsed = 1,
        NumberOfHardAccelerationStartsPerHour = 3,
        NumberOfHardDecelerationStartsPerHour = 4
    }
}
