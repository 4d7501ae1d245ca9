/*
 * Resolves an icon name, given as the binding parameter, to its variant for the current
 * ToolbarIconThemeMode, which is passed to the helper unchanged. The bound value is ignored and
 * conversion works in one direction only.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ToolbarIconColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
            try
            {
                // Setting the raw name first means it is still returned if the helper fails. A
                // null parameter throws here and gives an empty string.
                result = parameter.ToString();
                result = ToolBarIconHelper.GetResultFromModeInverse(parameter.ToString(),
                    ClientDataCache.ToolbarIconThemeMode);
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
