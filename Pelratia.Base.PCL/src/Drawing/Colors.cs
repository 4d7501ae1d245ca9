using Xamarin.Forms;

namespace Pelratia.Base.Drawing
{
    /// <summary>
    /// The named colours the map and chart code draws with.
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// Each field holds the Xamarin.Forms colour of the same name. As static readonly fields
        /// they are set once at type initialisation and can't be reassigned.
        /// </summary>
        public static readonly Color Black = Color.Black;
        public static readonly Color Blue = Color.Blue;
        public static readonly Color Cyan = Color.Cyan;
        public static readonly Color Green = Color.Green;
        public static readonly Color LightGray = Color.LightGray;
        public static readonly Color Orange = Color.Orange;
        public static readonly Color Purple = Color.Purple;
        public static readonly Color Red = Color.Red;
        public static readonly Color White = Color.White;
        public static readonly Color Yellow = Color.Yellow;
    }
}
