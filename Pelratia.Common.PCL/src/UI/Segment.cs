/*
 * Holds the title, tag and size values of one selectable segment, and only internal code can set
 * Index.
 */
namespace Pelratia.Common.UI
{
    public class Segment
    {
        public int Index { get; internal set; }
        public bool IsSelected { get; set; }
        public string Title { get; set; }
        public object Tag { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int TextSize { get; set; }
    }
}
