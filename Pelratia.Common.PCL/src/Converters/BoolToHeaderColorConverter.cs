using System;
using System.Drawing;
using System.Globalization;
using Pelratia.Base.Drawing;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace Pelratia.Common.Converters
{
    /// <summary>
    /// Maps a flag to a header colour: true gives BadBrush, false gives GoodBrush.
    /// </summary>
    public class BoolToHeaderColorConverter : IValueConverter
    {
        public Color BadBrush 
        {
            get; set; 
        }

        /// <summary>
        /// The bool to header colour convertor good.
        /// </summary>
        /// <returns>The brush.</returns>
        public Color GoodBrush
        { 
            get; set;
        }

        /// <summary>
        /// The bool to header colour convetor convert.
        /// </summary>
        /// <returns>The convert.</returns>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only an exact bool is accepted; any other type throws, and a null value throws
            // NullReferenceException.
            if (value.GetType() == typeof(bool))
            {
                if((bool)value)
                {
                    return this.BadBrush;
                }
                else
                {
                    return this.GoodBrush;
                }
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// The bool to header colour convertor convert back.
        /// </summary>
        /// <returns>The convert back.</returns>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
