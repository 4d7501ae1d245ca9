/*
 * Resolves an icon name, passed as the binding parameter, for the theme opposite to
 * ToolbarIconThemeMode rather than IconThemeMode. Otherwise it works the same way as
 * InverseIconColorConverter. The bound value is ignored.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class InverseToolbarIconColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
            try
            {
                // The unresolved name stays in result if the helper throws. A null parameter fails
                // on this line, so an empty string is returned.
                result = parameter.ToString();
                // The toolbar mode is flipped: Dark resolves as Light and Light as Dark. Any mode
                // outside these two keeps Light.
                var mode = ThemeMode.Light;
                switch (ClientDataCache.ToolbarIconThemeMode)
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
