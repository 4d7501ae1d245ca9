/*
 * Turns a bound manifest state into a background colour for one-way bindings only, because
 * ConvertBack always throws.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    /// <summary>
    /// Colours the background of a deleted manifest with DeletedBrush; other states keep the default background.
    /// </summary>
    public class ManifestStateBackgroundConverter : IValueConverter
    {
        /// <summary>
        /// Unless a page sets this, a deleted manifest gets Color.Default and looks like every
        /// other state.
        /// </summary>
        public Color DeletedBrush { get; set; } = Color.Default;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The type check runs before the cast, so null or non-state values fall through to
            // Color.Default rather than throwing.
            if (value is ManifestState && (ManifestState)value == ManifestState.Deleted)
            {
                return DeletedBrush;
            }

            return Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
