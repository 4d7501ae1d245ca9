using Xamarin.Forms;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Overlay settings with a translucent default fill (the same colour as the stroke, with an
    /// alpha byte in front) and a 2-wide stroke at z-index 0.
    /// </summary>
    public class Polygon {
        int zIndex = 0;

        GeoPointCollection points = new GeoPointCollection();

        Color fillColor = Color.FromHex("#805757C0");

        Color strokeColor = Color.FromHex("#5757C0");

        int strokeWidth = 2;

        // I need a guid so dynamically generated markers (IE Search Results) can be added to the map
        // Needs to be unique across the entire app!
        public string InternalId { get; private set; }

        public Polygon() {
            // Each instance gets its own id, so two otherwise identical overlays stay distinct.
            this.InternalId = PelratiaGuid.Generate();
        }

        public GeoPointCollection Points {
            get { return points; }

            set { points = value; }
        }

        public Color FillColor {
            get { return fillColor; }

            set { fillColor = value; }
        }

        public Color StrokeColor {
            get { return strokeColor; }

            set { strokeColor = value; }
        }

        public int StrokeWidth {
            get { return strokeWidth; }

            set { strokeWidth = value; }
        }

        public int ZIndex {
            get { return zIndex; }

            set { zIndex = value; }
        }

        public object PolygonReference { get; set; }
    }

    /// <summary>
    /// A line overlay, black and 1.0 wide by default.
    /// </summary>
    public class Polyline {
        GeoPointCollection points = new GeoPointCollection();

        Color color = Color.Black;

        float width = 1.0f;

        // I need a guid so dynamically generated markers (IE Search Results) can be added to the map
        // Needs to be unique across the entire app!
        public string InternalId { get; private set; }

        public Polyline() {
            this.InternalId = PelratiaGuid.Generate();
        }

        public GeoPointCollection Points {
            get { return points; }

            set { points = value; }
        }

        public Color Color {
            get { return color; }

            set { color = value; }
        }

        public float Width {
            get { return width; }

            set { width = value; }
        }

        public object PolylineReference { get; set; }
    }
}
