/*
 * Installs the shared style resources into the running application, then selects the active
 * colours. The parameterless and mode-only overloads lead into the three-argument Apply. For a
 * custom theme, matching resources are overwritten with hex colours from a supplied dictionary.
 * Otherwise, each light_ or dark_ resource is copied onto its plain key from colorKeys.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common.Styles
{
    public static class ThemeManager
    {
        /// <summary>
        /// Applies the default theme, which takes the light colours.
        /// </summary>
        public static void Apply()
        {
            ThemeManager.Apply(ThemeMode.Default);
        }

        public static void Apply(ThemeMode mode)
        {
            // Passing null brushes means even ThemeMode.Custom falls through to the light colours.
            ThemeManager.Apply(mode, null);
        }



        /// <summary>
        /// Plain resource names that views look up. For each one, the application resources must
        /// also hold a light_ and a dark_ variant.
        /// </summary>
        private static string[] colorKeys =
        {
            "toolbarColor",
            "titleBarColor",
            "titleBarTextColor",
            "contentHeaderColor",
            "contentBackgroundColor",
            "contentBackdropColor",
            "contentBorderColor",
            "buttonColor",
            "buttonTextColor",
            "textMainColor",
            "textAlternativeColor",
            "textEmphasiseColor",
            "accentColor",
            "calendarNormal",
            "calendarInactive",
            "calendarWeekend",
            "calendarToday",
            "calendarRefreshing",
            "selectedContent",
            "disabledContent",
            "disabledPrompt"
        };

        private const string LightPrefix = "light_";
        private const string DarkPrefix = "dark_";

        public static void Apply(ThemeMode mode, Dictionary<string,string> brushesFromCompanyTheme)
        {
            var styles = new Styles();
            IEnumerator<KeyValuePair<string, object>> combinedResources = styles.Resources.GetEnumerator();
            combinedResources.Reset();

            // Only keys missing from Application.Current.Resources are added, so values already
            // there, including colours set by an earlier Apply, are kept.
            while (combinedResources.MoveNext())
            {
                if (!Application.Current.Resources.ContainsKey(combinedResources.Current.Key))
                {
                    Application.Current.Resources.Add(combinedResources.Current.Key, combinedResources.Current.Value);
                }
            }

            // Custom with a null or empty dictionary is handled as light by the else branch.
            if (mode == ThemeMode.Custom && brushesFromCompanyTheme != null && brushesFromCompanyTheme.Count > 0)
            {
                //Get the resources for each of the brushes in the theme, and override them in the application resources
                foreach (var ResourceKey in brushesFromCompanyTheme.Keys)
                {
                    foreach (var appResource in Application.Current.Resources.Keys)
                    {
                        // Keys match ignoring case, so a company key "AccentColor" overrides
                        // "accentColor". Only the first matching resource is changed, and
                        // resources not named in the dictionary keep their current value.
                        if (ResourceKey.ToLower() == appResource.ToLower())
                        {
                            // The write is queued on the dispatcher, so it happens after Apply
                            // returns and does not change Resources while its Keys are being
                            // enumerated. Color.FromHex runs inside the queued action.
                            CurrentDispatcher.BeginInvoke(() =>
                            {
                                Application.Current.Resources[appResource] =
                                        Color.FromHex(brushesFromCompanyTheme[ResourceKey]);
                            });

                            break;
                        }
                    }
                }
            }
            else
            {
                var prefix = "";
                // Every mode other than Dark, including Default, takes the light prefix.
                if (mode == ThemeMode.Dark)
                {
                    prefix = DarkPrefix;
                }
                else
                {
                    prefix = LightPrefix;
                }

               foreach (var colorKey in colorKeys)
                {
                    // Example: with the dark prefix, toolbarColor gets the value of
                    // dark_toolbarColor. A missing prefixed key makes the indexer throw
                    // KeyNotFoundException.
                    Application.Current.Resources[colorKey] = Application.Current.Resources[$"{prefix}{colorKey}"];
                }
            }
        }
    }
}
