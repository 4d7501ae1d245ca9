/*
 * Passes values to the view unchanged and, on the way back, converts edited values into the
 * underlying type of a nullable primitive target. For each listed nullable type, null or an empty
 * string becomes that type's zero (false for bool?), and anything else goes through
 * System.Convert. A conversion error is logged and the incoming value is returned as it was.
 * Values for any target type not listed, including non-nullable ones, are also returned unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class NullableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Targets are matched by exact nullable type, so int? hits its branch but int
                // falls through to the final return.
                if (targetType == typeof(bool?))
                {
                    // An empty string counts as no input here, so clearing a field stores false or
                    // zero rather than null.
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return false;
                    return System.Convert.ToBoolean(value);
                }
                if (targetType == typeof(sbyte?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (sbyte)0;
                    return System.Convert.ToSByte(value);
                }
                if (targetType == typeof(short?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (short)0;
                    return System.Convert.ToInt16(value);
                }
                if (targetType == typeof(int?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return 0;
                    // Text such as "12" gives 12. Text such as "abc" or "3.5" throws
                    // FormatException, which is logged, and the original text is passed through.
                    return System.Convert.ToInt32(value);
                }
                if (targetType == typeof(long?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (long)0;
                    return System.Convert.ToInt64(value);
                }
                if (targetType == typeof(byte?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (byte)0;
                    return System.Convert.ToByte(value);
                }
                if (targetType == typeof(ushort?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (ushort)0;
                    return System.Convert.ToUInt16(value);
                }
                if (targetType == typeof(uint?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (uint)0;
                    return System.Convert.ToUInt32(value);
                }
                if (targetType == typeof(ulong?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (ulong)0;
                    return System.Convert.ToUInt64(value);
                }
                if (targetType == typeof(float?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (float)0;
                    return System.Convert.ToSingle(value);
                }
                if (targetType == typeof(double?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (double)0;
                    // Text is parsed with the current culture, so its decimal separator must match
                    // that culture.
                    return System.Convert.ToDouble(value);
                }
                if (targetType == typeof(decimal?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (decimal)0;
                    return System.Convert.ToDecimal(value);
                }
                if (targetType == typeof(char?))
                {
                    if (value == null || (value.GetType() == typeof(string) && string.IsNullOrEmpty((string)value)))
                        return (char)0;
                    // Only a one-character string converts to a char; longer text throws and is
                    // returned unchanged.
                    return System.Convert.ToChar(value);
                }
            }
            catch (Exception ex)
            {
                // Overflow, such as "300" for byte?, also lands here.
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }

            return value;
        }
    }
}
