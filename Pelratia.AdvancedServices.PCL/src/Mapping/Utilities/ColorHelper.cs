/*
 * Maps a color name to a fill color and a matching stroke color for map markers. Both methods test
 * the same thirteen names in a case-sensitive switch. A null, empty or unknown name falls back to
 * the default set before the switch: Red for the fill and White for the stroke. Some names map to
 * predefined colors and others are built from explicit opaque ARGB bytes. The stroke method picks
 * Black or White for each name, pairing it with that name's fill.
 */
using Pelratia.Base.Drawing;
using Xamarin.Forms;
namespace Pelratia.AdvancedServices.Mapping.Utilities
{
    public static class ColorHelper
    {
        public static Color GetBackgroundColorFromString(string value)
        {
            // Red is the result for any name the switch does not list, such as "blue" in lower
            // case or "Gray".
            Color backgroundColor = Colors.Red;

            if (string.IsNullOrEmpty(value))
            {
                backgroundColor = Colors.Red;
            }
            else
            {
                // Alpha stays 255, so every color built from bytes is fully opaque; the three
                // channels are set per case just before use.
                byte alpha = 255;
                byte red = 0;
                byte green = 0;
                byte blue = 0;

                switch (value)
                {
                    case "Blue":
                        backgroundColor = Colors.Blue;
                        break;
                    case "Cyan":
                        backgroundColor = Colors.Cyan;
                        break;
                    case "Green":
                        backgroundColor = Colors.Green;
                        break;
                    case "Grey":
                        // The name Grey maps to the predefined LightGray.
                        backgroundColor = Colors.LightGray;
                        break;
                    case "LightBlue":
                        red = 95;
                        green = 223;
                        blue = 237;
                        // For LightBlue this builds ARGB (255, 95, 223, 237).
                        backgroundColor = ColorManager.FromArgb(alpha, red, green, blue);
                        break;
                    case "LightGreen":
                        red = 95;
                        green = 237;
                        blue = 140;
                        backgroundColor = ColorManager.FromArgb(alpha, red, green, blue);
                        break;
                    case "LightPink":
                        red = 242;
                        green = 170;
                        blue = 225;
                        backgroundColor = ColorManager.FromArgb(alpha, red, green, blue);
                        break;
                    case "Orange":
                        backgroundColor = Colors.Orange;
                        break;
                    case "Pink":
                        red = 245;
                        green = 59;
                        blue = 201;
                        backgroundColor = ColorManager.FromArgb(alpha, red, green, blue);
                        break;
                    case "Purple":
                        backgroundColor = Colors.Purple;
                        break;
                    case "Red":
                        backgroundColor = Colors.Red;
                        break;
                    case "White":
                        backgroundColor = Colors.White;
                        break;
                    case "Yellow":
                        backgroundColor = Colors.Yellow;
                        break;
                }
            }

            return backgroundColor;
        }

        public static Color GetStrokeColorFromString(string value)
        {
            // White is the stroke for null, empty and unlisted names, so an unknown name pairs a
            // Red fill with a White stroke.
            Color strokeColor = Colors.White;

            if (string.IsNullOrEmpty(value))
            {
                strokeColor = Colors.White;
            }
            else
            {
                // Black is returned for Grey, LightGreen, LightPink, Orange, White and Yellow; the
                // other seven listed names give White.
                switch (value)
                {
                    case "Blue":
                        strokeColor = Colors.White;
                        break;
                    case "Cyan":
                        strokeColor = Colors.White;
                        break;
                    case "Green":
                        strokeColor = Colors.White;
                        break;
                    case "Grey":
                        strokeColor = Colors.Black;
                        break;
                    case "LightBlue":
                        strokeColor = Colors.White;
                        break;
                    case "LightGreen":
                        strokeColor = Colors.Black;
                        break;
                    case "LightPink":
                        strokeColor = Colors.Black;
                        break;
                    case "Orange":
                        strokeColor = Colors.Black;
                        break;
                    case "Pink":
                        strokeColor = Colors.White;
                        break;
                    case "Purple":
                        strokeColor = Colors.White;
                        break;
                    case "Red":
                        strokeColor = Colors.White;
                        break;
                    case "White":
                        strokeColor = Colors.Black;
                        break;
                    case "Yellow":
                        strokeColor = Colors.Black;
                        break;
                }
            }

            return strokeColor;
        }
    }

}
