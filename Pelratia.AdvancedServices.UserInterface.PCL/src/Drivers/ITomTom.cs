namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Platform service for TomTom in-vehicle navigation, looked up through DependencyService by the manifest pages
    /// (ActivityBasedPlanningStepsPage, ManifestItemsForLoadPage, ViewManifestPage); when no platform registers
    /// one, the pages treat TomTom as disabled.
    /// </summary>
    public interface ITomTom
    {
        /// <summary>
        /// True when TomTom navigation is installed and enabled on the device.
        /// </summary>
        bool TomTomEnabled { get; }
    }
}
