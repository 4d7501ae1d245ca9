/*
 * Holds a collection of GeoPoints and an integer border as plain settable properties; Points
 * starts as an empty collection.
 */
namespace Pelratia.Base.Spatial {
    public class MapBounds {
        private GeoPointCollection points = new GeoPointCollection();
        private int border;

        public GeoPointCollection Points {
            get { return points; }
            set { points = value; }
        }

        public int Border {
            get { return border; }
            set { border = value; }
        }

 
    }
}
