using System;
using System.Globalization;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    /// <summary>
    /// Displays a count of seconds as text formatted by DisplayMode; one-way only.
    /// </summary>
    public class SecondsToTimeSpanStringConvertor : IValueConverter
    {
        private TimeSpanDisplayMode displayMode;

        /// <summary>
        /// Gets or sets the display mode.
        /// </summary>
        public TimeSpanDisplayMode DisplayMode
        {
            get
            {
                return this.displayMode;
            }

            set
            {
                this.displayMode = value;
            }
        }

        /// <summary>
        /// The converter convert.
        /// </summary>
        /// <returns>The convert.</returns>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double doubleValue = 0;

            // Unparseable or fractional input is tolerated: failure leaves 0, so "abc" shows as a
            // zero duration. A null value also leaves 0.
            double.TryParse(value?.ToString(), out doubleValue);
            
            // Example: 3725 seconds becomes 1 hour 2 minutes 5 seconds before formatting.
            TimeSpan ts = TimeSpan.FromSeconds(doubleValue);
            return ts.ToFormattedString(this.displayMode);
        }

        /// <summary>
        /// The time span string convertor convert back.
        /// </summary>
        /// <returns>The convert back.</returns>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a two-way binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
