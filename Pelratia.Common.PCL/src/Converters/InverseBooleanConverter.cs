using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    /// <summary>
    /// Turns true into false and false into true, both ways; a value that is not a bool gives
    /// false.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool ? !(bool)value : false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool ? !(bool)value : false;
        }
    }
}
