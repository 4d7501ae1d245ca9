/*
 * Turns the string form of a bound value into a colour through ColorManager.ColorFromHexValue,
 * using black for a null or empty value; converting back is not supported.
 */
using System;
using System.Globalization;
using Pelratia.Base.Drawing;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return ColorManager.ColorFromHexValue("#000000");
            }

            return ColorManager.ColorFromHexValue(value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
