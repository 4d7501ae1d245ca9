/*
 * Shows an enum as its integer value and parses the bound value back to the enum, ignoring case.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    public class EnumToIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing to int works for a boxed int or an enum whose underlying type is int; other
            // types throw InvalidCastException.
            return (int)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-blank parameter names the enum type for Type.GetType; otherwise targetType is
            // used. A numeric string such as "2" parses to the member with value 2.
            if (parameter != null && !string.IsNullOrEmpty(parameter.ToString()))
                return Enum.Parse(Type.GetType(parameter.ToString()), value.ToString(), ignoreCase: true);
            else
                return Enum.Parse(targetType, value.ToString(), ignoreCase: true);
        }
    }
}
