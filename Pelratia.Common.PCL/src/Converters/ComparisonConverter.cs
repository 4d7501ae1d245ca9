/*
 * Turns a bound value into whether it equals the converter parameter, and has no reverse
 * conversion.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class ComparisonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Equals uses the value's own type, so an int 1 against a string parameter "1" gives
            // false; a null value gives null rather than false.
            return value == null ? null : (bool?)value.Equals(parameter);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
