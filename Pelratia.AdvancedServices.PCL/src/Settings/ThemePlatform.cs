namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// The theme platform values MUST match IThemeService.Platform constants
    /// </summary>
    public enum ThemePlatform
    {
        /// <summary>
        /// The numbers must stay as they are because they must match the constants named above.
        /// </summary>
        Desktop = 0,
        Mobile = 1,
        Web = 2
    }
}
