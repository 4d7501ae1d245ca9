/*
 * Builds the platform-specific path of a PNG image from a bound image name; it has no reverse
 * conversion.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class ImagePathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value throws here, and nothing catches it.
            string imageName = value.ToString();

            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                case Device.iOS:
                    // Android and iOS take the bare file name, so "logo" becomes "logo.png".
                    return string.Format("{0}.png", imageName);

                case Device.UWP:
                    // UWP gets the file name prefixed with the resources folder path.
                    return string.Format("Pelratia.Base.Support.Universal/Resources/{0}.png", imageName);

                default:
                    // Any other platform throws.
                    throw new NotImplementedException();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
