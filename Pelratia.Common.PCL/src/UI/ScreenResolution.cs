namespace Pelratia.Common.UI
{
    /// <summary>
    /// The size of the device's display in pixels, as the platform's IScreen reads it.
    /// </summary>
    public class ScreenResolution
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }
}
