/*
 * Looks up a localised string for the resource key given as the binding parameter, using the
 * application's LanguageManager. The bound value is ignored and the lookup works in one direction
 * only.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class LanguageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
      
            try
            {
                // Only a string parameter is looked up. A null parameter throws on GetType and is
                // logged. Any other parameter type, or an empty lookup result, ends up as "N/A".
                if (parameter.GetType() == typeof(string)) result = Core.Application.LanguageManager.GetString((string) parameter);
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            //There's no reason we want to show a null value in the UI, Set it to "N/A"
            if (string.IsNullOrEmpty(result))
            {
                result = "N/A";
            }
            return result;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
