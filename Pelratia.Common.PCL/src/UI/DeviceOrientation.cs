namespace Pelratia.Common.UI
{
    /// <summary>
    /// Whether the page is taller than it is wide.
    /// </summary>
    public enum DeviceOrientation
    {
        Portrait,
        Landscape
    }
}
