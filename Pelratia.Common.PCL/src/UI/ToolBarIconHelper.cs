using System;
using Xamarin.Forms;
using Pelratia.Base.Drawing;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Provides an accessor for the most appropriate toolbar icon
    /// </summary>
    public static class ToolBarIconHelper
    {
        /// <summary>
        /// Suffix to add to the icon, if a file exists
        /// </summary>
        private const string AlternativeColorSuffix = "_menu";

		public static string GetName(string name, Base.ThemeMode mode)
		{
			return GetName (name, mode, false);
		}

		public static string GetName(string name)
		{
			return GetNameAutomaticTheme(name);
		}

		public static string GetNameAutomaticTheme(string name)
		{
			return GetResultFromMode (name, GetModeFromColor(ResourceHelper.ToolbarColor.ToHex()));
		}

		public static string GetNameIgnoringThemeSettings(string name)
		{
			return GetName(name, Base.ThemeMode.Light, true);
		}

		/// <summary>
		/// With ignoreThemeSettings the mode is ignored and only the platform path is applied.
		/// </summary>
		private static string GetName(string name, Base.ThemeMode mode, bool ignoreThemeSettings)
		{
			if (!ignoreThemeSettings) {
				return GetResultFromMode(name, mode);
			}

			return AddPlatformAdditions (name);
		}

		/// <summary>
		/// A brightness below 130 counts as dark; 130 and above counts as light.
		/// </summary>
		public static Base.ThemeMode GetModeFromColor(string hex)
		{
			var darkMode = Base.ThemeMode.Light;
			if (ColorManager.ColorBrightness (hex) < 130)
			{
				darkMode = Base.ThemeMode.Dark;
			}

			return darkMode;
		}

		/// <summary>
		/// Returns the best choice from an ThemeMode item.
		/// </summary>
		public static string GetResultFromMode(string iconName, Base.ThemeMode mode)
		{
			// Dark appends "_menu", so "clear" becomes "clear_menu". Any other mode keeps the
			// name, and both then get the platform path.
			var result = "";

			switch (mode)
			{
			case Base.ThemeMode.Dark:
				result = string.Format ("{0}{1}", iconName, AlternativeColorSuffix);
				break;
			case Base.ThemeMode.Light:
			default:
				result = iconName.ToString ();
				break;
			}

			return AddPlatformAdditions (result);
		}

		/// <summary>
		/// account for the fact that out use of theme modes is the oposite to the function's
		/// </summary>
		/// <returns>The result from mode inverse.</returns>
		/// <param name="iconName">Icon name.</param>
		/// <param name="mode">Mode.</param>
		public static string GetResultFromModeInverse(string iconName, Base.ThemeMode mode)
		{
			// This is the opposite mapping: Light gets the suffix and every other mode gets the
			// plain name.
			var result = "";

			if (mode != Base.ThemeMode.Light)
			{
				result = iconName.ToString();
			}
			else
			{
				result = string.Format("{0}{1}", iconName, AlternativeColorSuffix);
			}

			return AddPlatformAdditions(result);
		}

		private static string AddPlatformAdditions(string input)
		{
			// Android and iOS use the bare name. UWP turns "clear" into
			// "Pelratia.Base.Support.Universal/Resources/clear.png", and any other platform throws
			// NotImplementedException.
			switch (Device.RuntimePlatform)
			{
				case Device.Android:
					return input;
				case Device.iOS:
					return input;
				case Device.UWP:
					return string.Format ("Pelratia.Base.Support.Universal/Resources/{0}.png", input);
				default:
					throw new NotImplementedException ();
			}
		}
    }
}
