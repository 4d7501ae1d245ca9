namespace Pelratia.AdvancedServices.Dashboards
{
    /// <summary>
    /// Simple object for holding color information
    /// </summary>
    public class SimplePaletteEntry
    {
        /// <summary>
        /// A display name paired with a colour value held as text.
        /// </summary>
        public string Name { get; set; }

        public string Color { get; set; }
    }
}
