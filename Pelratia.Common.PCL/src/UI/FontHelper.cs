/*
 * Converts a NamedSize to its numeric point size by reading the FontSize of the matching system
 * font.
 */
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public static class FontHelper
    {
        public static double ToSize(this NamedSize namedSize)
        {
            return Font.SystemFontOfSize(namedSize).FontSize;
        } 
    }
}
