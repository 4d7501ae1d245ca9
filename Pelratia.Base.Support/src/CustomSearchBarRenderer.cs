/*
 * Renders Forms search bars with the platform SearchView and, when the icon theme is light, tints
 * the built-in magnifier icon white; errors are logged and leave the default look.
 */
using Android.Views;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ImageView = Android.Widget.ImageView;
using SearchView = Android.Widget.SearchView;

namespace Pelratia.Base.Support
{
	public class CustomSearchBarRenderer : SearchBarRenderer
	{
		public CustomSearchBarRenderer(Android.Content.Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
		{
			try
			{
				base.OnElementChanged(e);
				SearchView searchView = (SearchView)Control;

				// Set Icon Color
				int searchIconId = searchView.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
				// GetIdentifier returns 0 when the platform has no such view id, so the tint is
				// skipped.
				if (searchIconId > 0)
				{
					Android.Views.View searchIcon = searchView.FindViewById(searchIconId);
					if (ClientDataCache.IconThemeMode == ThemeMode.Light)
						(searchIcon as ImageView).SetColorFilter(Color.White.ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
				}
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}
	}
}
