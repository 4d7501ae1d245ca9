/*
 * Reads the device screen's pixel density from display metrics and its pixel size from the window
 * manager's default display, both through PelratiaEnvironment.Context, and registers this as the
 * Xamarin.Forms dependency for IScreen.
 */
using Pelratia.Common.UI;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Screen))]
namespace Pelratia.Base.Support
{
    /// <summary>
    /// Returns pixel density of the device screen
    /// </summary>
	public class Screen : IScreen
	{
		public double Density
		{
			get { return PelratiaEnvironment.Context.Resources.DisplayMetrics.Density; }
		}

		public Screen()
		{
		}

		public ScreenResolution Resolution
		{
			get {
				IWindowManager wm = PelratiaEnvironment.Context.
			        GetSystemService (Context.WindowService).JavaCast<IWindowManager>();
				// GetSize fills this Point in place, with X as the width and Y as the height in
				// pixels.
				var size = new Point();
				//supports old method of getting display size
				wm.DefaultDisplay.GetSize (size);
				return new ScreenResolution() {
					Width = size.X,
					Height = size.Y
				};
			}
		}

	}
}
