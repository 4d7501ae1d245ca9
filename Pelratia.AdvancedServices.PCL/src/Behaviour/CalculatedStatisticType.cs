namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// The statistic numbers under which a score card's calculated statistics are stored
    /// (CalculatedStatistic.StatisticId): 0 distance, 1 fuel, 3 and 4 the harsh acceleration and
    /// deceleration rates per hour.
    /// </summary>
    public static class CalculatedStatisticType
    {
        public const int Distance = 0;
        public const int Fuel = 1;
        public const int NumberOfHarshAccelerationEventsPerHour = 3;
        public const int NumberOfHarshDecelerationEventsPerHour = 4;
    }
}
