// Stand-in for Telerik.XamarinForms.Common.Android's colour extension (Telerik UI for Xamarin, not served here):
// ToAndroidColor turns a Xamarin.Forms colour into the device's Android.Graphics.Color.
namespace Telerik.XamarinForms.Common.Android
{
    public static class ColorExtensions
    {
        /// <summary>The same colour as 0-255 alpha, red, green and blue channels (rounded).</summary>
        public static global::Android.Graphics.Color ToAndroidColor(this Xamarin.Forms.Color color)
        {
            return new global::Android.Graphics.Color(
                (int)System.Math.Round(color.A * 255),
                (int)System.Math.Round(color.R * 255),
                (int)System.Math.Round(color.G * 255),
                (int)System.Math.Round(color.B * 255));
        }
    }
}
