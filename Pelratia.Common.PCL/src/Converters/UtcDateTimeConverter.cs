/*
 * Shows a bound DateTime in local time and has no reverse conversion. When the value is missing or
 * is not a DateTime, it falls back to the current local time.
 */
using System;
using System.Globalization;

using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class UtcDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (value == null)
                    return DateTime.Now.ToLocalTime();

                var val = (System.DateTime) value;
                // ToLocalTime converts values of Utc or Unspecified kind from UTC and leaves Local
                // values as they are.
                return val.ToLocalTime();
            }
            catch (Exception ex)
            {
                // A non-DateTime value fails the cast and is logged before the fallback.
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                return DateTime.Now.ToLocalTime();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
