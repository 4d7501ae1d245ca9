/*
 * Returns a bool telling whether the bound value matches the ConverterParameter, using string
 * comparison throughout. Only one-way conversion is supported.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ValueEqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool result = false;
            // If either the value or the parameter is null, the result is true rather than false.
            if (value != null && parameter != null)
            {
                if (value is string)
                {
                    // A string array parameter matches when any element equals the value, so "B"
                    // against {"A","B"} gives true.
                    if (parameter is string[])
                        result = ((string[])parameter).Contains((string)value);
                    else if (parameter is string)
                        result = (string)value == (string)parameter;
                    else
                        result = (string)value == parameter.ToString();
                }
                else
                    result = value.ToString() == parameter.ToString();
            }

            else
                result = true;

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
