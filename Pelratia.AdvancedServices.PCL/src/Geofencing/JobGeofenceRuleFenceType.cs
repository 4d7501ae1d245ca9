namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// Describes the crossing type to select the geofences for when activating a rule
    /// </summary>
    public enum JobGeofenceRuleFenceType
    {
        /// <summary>
        /// Value 0 is unused, so Entry and Exit act as the flags 1 and 2, and EntryAndExit is 3,
        /// their combination.
        /// </summary>
        NotSet = -1,
        Entry = 1,
        Exit = 2,
        EntryAndExit = 3
    }
}
