using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Reads the application's resources by key. The named colours are the theme keys that
    /// ThemeManager switches between their light_ and dark_ variants.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Returns the application resource under the key, or default(T) when there is none or it
        /// is of another type.
        /// </summary>
        public static T GetResource<T>(string key)
        {
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object value) && value is T)
            {
                return (T)value;
            }

            return default(T);
        }

        public static Color AccentColor => GetResource<Color>("accentColor");
        public static Color CalendarInactive => GetResource<Color>("calendarInactive");
        public static Color CalendarNormal => GetResource<Color>("calendarNormal");
        public static Color CalendarRefreshing => GetResource<Color>("calendarRefreshing");
        public static Color CalendarToday => GetResource<Color>("calendarToday");
        public static Color CalendarWeekend => GetResource<Color>("calendarWeekend");
        public static Color ContentBackdropColor => GetResource<Color>("contentBackdropColor");
        public static Color ContentBackgroundColor => GetResource<Color>("contentBackgroundColor");
        public static Color ContentBorderColor => GetResource<Color>("contentBorderColor");
        public static Color LightAccentWithTransparencyColor => GetResource<Color>("lightAccentWithTransparencyColor");
        public static Color NegativeColor => GetResource<Color>("negativeColor");
        public static Color PositiveColor => GetResource<Color>("positiveColor");
        public static Color TextAlternativeColor => GetResource<Color>("textAlternativeColor");
        public static Color TextEmphasiseColor => GetResource<Color>("textEmphasiseColor");
        public static Color TextMainColor => GetResource<Color>("textMainColor");
        public static Color TitleBarColor => GetResource<Color>("titleBarColor");
        public static Color TitleBarTextColor => GetResource<Color>("titleBarTextColor");
        public static Color ToolbarColor => GetResource<Color>("toolbarColor");
        public static Color WarningColor => GetResource<Color>("warningColor");
    }
}
