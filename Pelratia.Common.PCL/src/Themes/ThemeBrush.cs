/*
 * Plain data holder pairing a theme name and a brush name with a colour string.
 */
namespace Pelratia.Common.Themes
{
    public class ThemeBrush
    {
        public ThemeBrush()
        {
        }

        public string ThemeName { get; set; }
        public string BrushName { get; set; }
        public string BrushColor { get; set; }
    }
}
