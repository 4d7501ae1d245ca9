using System;
using System.Globalization;
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    /// <summary>
    /// Visible while a manifest still waits for the driver's acknowledgement: new, amended or deleted.
    /// </summary>
    public class ManifestStateVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ManifestState)
            {
                return (ManifestState)value != ManifestState.Acknowledged;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
