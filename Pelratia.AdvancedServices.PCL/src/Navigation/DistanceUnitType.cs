namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// The units distances are shown in (NavigationSettings.DistanceUnitType, the index of the
    /// settings page's Units picker: Imperial UK, Metric, Imperial US).
    /// </summary>
    public enum DistanceUnitType
    {
        /// <summary>
        /// Imperial UK: miles, and yards below a quarter mile.
        /// </summary>
        Yards = 0,

        /// <summary>
        /// Metric: kilometres, and metres below one kilometre.
        /// </summary>
        Kilometers = 1,
        Metric = Kilometers,

        /// <summary>
        /// Imperial US: miles, and feet below a quarter mile.
        /// </summary>
        Feet = 2
    }

    /// <summary>
    /// The DistanceUnitType values as plain ints, to compare with NavigationSettings.DistanceUnitType.
    /// </summary>
    public static class DistanceUnit
    {
        public const int Yards = (int)DistanceUnitType.Yards;
        public const int Metres = (int)DistanceUnitType.Kilometers;
        public const int Feet = (int)DistanceUnitType.Feet;
    }
}
