/*
 * Resolves an icon name, passed as the binding parameter, for the theme opposite to IconThemeMode.
 * It makes the same helper call as IconColorConverter but with Dark and Light swapped. The bound
 * value is ignored and there is no ConvertBack.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class InverseIconColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
            try
            {
                // The raw name is kept in result so that a helper failure still returns it. A null
                // parameter throws here and leaves an empty string.
                result = parameter.ToString();
                // Dark is swapped to Light and Light to Dark. Any other mode value keeps this
                // Light default.
                var mode = ThemeMode.Light;
                switch (ClientDataCache.IconThemeMode)
                {
                    case ThemeMode.Dark:
                        mode = ThemeMode.Light;
                        break;
                    case ThemeMode.Light:
                        mode = ThemeMode.Dark;
                        break;
                }
                result = ToolBarIconHelper.GetResultFromModeInverse(parameter.ToString(), mode);
            }
            //Just going to pass the iconname straight through
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
