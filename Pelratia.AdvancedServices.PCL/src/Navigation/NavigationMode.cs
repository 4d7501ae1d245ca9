namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// How the sat-nav runs (NavigationSettings.NavigationMode, the index of the settings page's
    /// Navigation mode picker: Navigation, Simulation).
    /// </summary>
    public enum NavigationMode
    {
        /// <summary>
        /// Navigating from the device's own position.
        /// </summary>
        Sat = 0,

        /// <summary>
        /// A simulated drive along the route.
        /// </summary>
        Simulation = 1
    }
}
