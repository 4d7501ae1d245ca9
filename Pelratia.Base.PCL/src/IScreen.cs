namespace Pelratia.Base
{
    /// <summary>
    /// The device's screen, registered with the DependencyService.
    /// </summary>
    public interface IScreen
    {
        /// <summary>
        /// Physical pixels per device-independent unit.
        /// </summary>
        double Density { get; }
    }
}
