using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Turns a file name or an absolute uri into an ImageSource, for code that sets an image
    /// property the way XAML does.
    /// </summary>
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (value == null)
            {
                return null;
            }

            return Uri.TryCreate(value, UriKind.Absolute, out Uri uri) && uri.Scheme != "file"
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(value);
        }
    }
}
