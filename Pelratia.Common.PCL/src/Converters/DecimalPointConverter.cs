/*
 * Formats a number for display with a chosen count of decimal places and writes negatives with the
 * minus sign after the digits. ConvertBack parses such text back into the binding's numeric type.
 * The place count comes from the converter parameter as an int or a numeric string, and defaults
 * to 2. The two methods share no state, and ConvertBack undoes the trailing-sign form that Convert
 * produces before it parses.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Pelratia.Base.DataAccess;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class DecimalPointConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int decimalPlaced = 2;
            try
            {
                // A null parameter throws here and lands in the catch, so it also yields 2 places.
                if (parameter.GetType() == typeof(int))
                    decimalPlaced = System.Convert.ToInt32(parameter);

                if (parameter.GetType() == typeof(string))
                {
                    // A non-numeric string such as "abc" falls back to 2.
                    if (!Int32.TryParse(parameter.ToString(), out decimalPlaced))
                        decimalPlaced = 2;
                }
            }
            catch
            {
                decimalPlaced = 2;
            }

            double val = 0;
            // Null shows as zero; other values are read as double through DataField.GetValue.
            if (value != null)
                val = DataField.GetValue<double>(value);

            string format = "############0";
            // Adds ".0" for the first place and "0" for each extra place, so 2 places gives
            // "############0.00". A count of 0 or a negative count leaves no decimal point.
            for (int i = 1; i <= decimalPlaced; i++)
            {
                if (i == 1)
                    format += ".0";
                else
                    format += "0";
            }

            // The text after ";" is the format for negative numbers, which prints the absolute
            // value. With 2 places, -3.456 becomes "3.46-" and 3.456 becomes "3.46".
            return val.ToString(format + ";" + format + "-");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Empty text or a lone "." returns an int 0, whatever the target type.
                if (value == null || string.IsNullOrEmpty(value.ToString()) || value.ToString() == ".")
                    return 0;

                // Convert shows a negative value with its sign after the digits ("3.50-"), so the
                // sign is moved to the front before any type parses it.
                if (value is string text && text.EndsWith("-"))
                    value = "-" + text.Substring(0, text.Length - 1);

                // Each target is matched by its type name or by a Nullable name that contains it.
                // Double is tested first, then the integer widths, then Single.
                if (targetType.GetType() == typeof(double) || targetType.GetType() == typeof(double?) || targetType.Name == "Double" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Double")))
                    return System.Convert.ToDouble(value);

                if (targetType.GetType() == typeof(int) || targetType.GetType() == typeof(int?) || targetType.Name == "Int32" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Int32")))
                    return System.Convert.ToInt32(value);

                if (targetType.GetType() == typeof(long) || targetType.GetType() == typeof(long?) || targetType.Name == "Int64" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Int64")))
                    return System.Convert.ToInt64(value);

                if (targetType.GetType() == typeof(short) || targetType.GetType() == typeof(short?) || targetType.Name == "Int16" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Int16")))
                    return System.Convert.ToInt16(value);

                if (targetType.GetType() == typeof(byte) || targetType.GetType() == typeof(byte?) || targetType.Name == "Byte" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Byte")))
                    return System.Convert.ToByte(value);

                if (targetType.GetType() == typeof(float) || targetType.GetType() == typeof(float?) || targetType.Name == "Single" || (targetType.ToString().Contains("Nullable") && targetType.ToString().Contains("Single")))
                    return System.Convert.ToSingle(value);
            }
            catch
            {
                // Text that fails to parse or overflows the target type returns an int 0.
                return 0;
            }

            // Reached only when the target type matches none of the numeric checks. It is thrown
            // outside the try, so it reaches the caller.
            throw new NotImplementedException();
        }
    }
}
