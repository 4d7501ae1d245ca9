/*
 * Turns bound values into display text. A configurable placeholder replaces empty text and
 * DateTime.MinValue, and other dates are formatted as day, month, year and time.
 */
using System;
using Xamarin.Forms;
using System.Globalization;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]    
    public class StringConverter : IValueConverter
    {
        /// <summary>
        /// The placeholder text, "None" unless EmptyString is set, for example from XAML.
        /// </summary>
        private string emptyString;
        public string EmptyString
        {
            get { return this.emptyString; }
            set { this.emptyString = value; }
        }

        public StringConverter()
        {
            this.emptyString = "None";
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null gives an empty string, not the placeholder.
            if (value == null)
                return "";

            // An empty trim-character array makes TrimEnd strip trailing whitespace, so
            // whitespace-only text becomes the placeholder below.
            var vstr = value.ToString().TrimEnd(new char[] { });

            if (value.GetType() == typeof(DateTime))
            {
                if (value.Equals(DateTime.MinValue))
                    vstr = this.emptyString;
                else
                    vstr = ((DateTime?)value).Value.ToString("dd/MM/yy HH:mm");
            }

            if (string.IsNullOrEmpty(vstr))
                vstr = emptyString;

            return vstr;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
