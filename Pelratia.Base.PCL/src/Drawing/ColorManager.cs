using System;
using System.Globalization;
using Xamarin.Forms;

namespace Pelratia.Base.Drawing
{
    /// <summary>
    /// Colour conversions: hex strings to colours, perceived brightness, and a readable text
    /// colour for a background.
    /// </summary>
    public static class ColorManager
    {
        /// <summary>
        /// Reads "#RGB", "#RRGGBB" or "#AARRGGBB" (the "#" is optional). Blank or unreadable text
        /// gives Color.Default.
        /// </summary>
        public static Color ColorFromHexValue(string hex)
        {
            if (string.IsNullOrWhiteSpace(hex))
                return Color.Default;

            string value = hex.Trim().TrimStart('#');
            if (value.Length == 3)
                value = string.Concat(value[0], value[0], value[1], value[1], value[2], value[2]);
            if (value.Length == 6)
                value = "FF" + value;

            uint argb;
            if (value.Length != 8 || !uint.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                return Color.Default;

            return FromArgb((int)(argb >> 24) & 0xFF, (int)(argb >> 16) & 0xFF, (int)(argb >> 8) & 0xFF, (int)argb & 0xFF);
        }

        public static Color FromArgb(int alpha, int red, int green, int blue)
        {
            return Color.FromRgba(red, green, blue, alpha);
        }

        /// <summary>
        /// Perceived brightness from 0 (black) to 255 (white).
        /// </summary>
        public static int ColorBrightness(this Color color)
        {
            double r = color.R * 255, g = color.G * 255, b = color.B * 255;
            return (int)Math.Round(Math.Sqrt(r * r * 0.299 + g * g * 0.587 + b * b * 0.114));
        }

        public static int ColorBrightness(string hex)
        {
            return ColorBrightness(ColorFromHexValue(hex));
        }

        /// <summary>
        /// White on dark backgrounds, black on light ones.
        /// </summary>
        public static Color GenerateTextColor(Color backgroundColor)
        {
            return ColorBrightness(backgroundColor) < 130 ? Color.White : Color.Black;
        }

        public static Color GenerateTextColor(string backgroundHex)
        {
            return GenerateTextColor(ColorFromHexValue(backgroundHex));
        }

        /// <summary>
        /// Writes the colour for CSS, e.g. "rgba(255,0,0,0.5)".
        /// </summary>
        public static string ToCSSColorString(Color color)
        {
            return string.Format(CultureInfo.InvariantCulture, "rgba({0},{1},{2},{3})",
                (int)Math.Round(color.R * 255), (int)Math.Round(color.G * 255), (int)Math.Round(color.B * 255), Math.Round(color.A, 2));
        }
    }
}
