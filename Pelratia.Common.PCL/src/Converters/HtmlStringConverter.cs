/*
 * Wraps bound text as HTML content in an HtmlWebViewSource that a WebView can display; it has no
 * reverse conversion.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class HtmlStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var htmlWebViewSource = new HtmlWebViewSource();

            // Null or empty text gets a minimal empty document, so the view still receives valid
            // HTML.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                htmlWebViewSource.Html = "<html><body /></html>";
            else
                htmlWebViewSource.Html = value.ToString();

            return htmlWebViewSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
