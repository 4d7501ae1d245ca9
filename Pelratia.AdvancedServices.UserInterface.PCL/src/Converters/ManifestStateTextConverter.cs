using System;
using System.Globalization;
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    /// <summary>
    /// Shows a manifest's state as text; anything that is not a manifest state shows as an empty string.
    /// </summary>
    public class ManifestStateTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ManifestState)
            {
                return ((ManifestState)value).ToString();
            }

            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
