/*
 * Shows an enum member as the Name of its DisplayAttribute, or as the member's name when it has
 * none. ConvertBack maps a display name back to its member by scanning every member of the target
 * enum. Errors in either direction are logged and give an empty string or null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class EnumDisplayNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Looks up the field named by the value's text. A null value, or text with no
                // matching field such as a combined flags value, throws and returns "" below.
                var attribute = value.GetType()
                                     .GetField(value.ToString())
                                     .GetCustomAttributes(typeof(DisplayAttribute), false)
                                     .SingleOrDefault() as DisplayAttribute;

                return attribute == null ? value.ToString() : attribute.Name;
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                return "";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Members without a DisplayAttribute are skipped, so text that Convert built from
                // a bare member name comes back as null. The first member whose Name matches wins.
                foreach (object e in Enum.GetValues(targetType))
                {
                    DisplayAttribute attribute = e.GetType()
                                                    .GetField(e.ToString())
                                                    .GetCustomAttributes(typeof(DisplayAttribute), false)
                                                    .SingleOrDefault() as DisplayAttribute;
                    if (attribute != null)
                    {
                        if (attribute.Name == value.ToString())
                        {
                            return e;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }

            // Also returned when the target type is not an enum, since Enum.GetValues then throws
            // and the error is logged.
            return null;
        }
    }
}
