/*
 * Resolves an icon name, passed as the binding parameter, to the variant for the current
 * IconThemeMode. The bound value is ignored and conversion works in one direction only.
 */
using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class IconColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = "";
            try
            {
                // Setting the raw name first means it is still returned if the helper throws. A
                // null parameter throws on this line and yields an empty string.
                result = parameter.ToString();
                result = ToolBarIconHelper.GetResultFromModeInverse(parameter.ToString(), ClientDataCache.IconThemeMode);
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
