using System;

namespace Pelratia.Base.Spatial {
    /// <summary>
    /// Represents a GeoPoint as a latitude/longitude pair.
    /// </summary>
    public class GeoPoint: ICloneable {
        /// <summary>
        /// Being null is tracked separately from the coordinates: a new point is null, and setting
        /// either coordinate to a non-NaN value clears it.
        /// </summary>
        private bool isNull;
        private double lat;
        private double _long;
        /// <summary>
        /// Determines True/False whether the Lat/Long values are both present
        /// </summary>
        public bool HasValue {
            get {
                // 0,0 counts as having no value even when it was set explicitly.
                if( lat == 0 && _long == 0)
                    return false;
                else
                    return !isNull;
            }
        }

        /// <summary>
        /// Gets a null GeoPoint.
        /// </summary>
        public static GeoPoint Null {
            // Returns a new instance each time, so comparing by reference against Null is never
            // true.
            get { return new GeoPoint(); }
        }

        /// <summary>
        /// Latitude
        /// </summary>
        public double Lat {
            get {
                if (isNull)
                    return double.NaN;
                return lat;
            }
            set {
                lat = value;
                // Setting one coordinate turns a NaN partner into 0. For example, setting Lat = 53
                // on a null point gives (53, 0).
                if (!double.IsNaN(lat)) {
                    if (double.IsNaN(_long))
                        _long = 0;
                    isNull = false;
                }
            }
        }

        /// <summary>
        /// Longitude
        /// </summary>
        public double Long {
            get {
                if (isNull)
                    return double.NaN;
                return _long;
            }
            set {
                _long = value;
                if (!double.IsNaN(_long)) {
                    if (double.IsNaN(lat))
                        lat = 0;
                    isNull = false;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoPoint"/> class.
        /// </summary>
        public GeoPoint() {
            lat = double.NaN;
            _long = double.NaN;
            isNull = true;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="GeoPoint"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="GeoPoint"/>.
        /// </returns>
        public override string ToString() {
            // Uses the stored fields directly, so a null point prints "(NaN,NaN)".
            return "(" + lat.ToString() + "," + _long.ToString() + ")";
        }

        public Xamarin.Forms.Maps.Position ToPosition() {
            // Passes the stored fields without checking for null, so a null point gives NaN
            // coordinates.
            return new Xamarin.Forms.Maps.Position(lat, _long);
        }

        public object Clone() {
            return MemberwiseClone();
        }
    }
}
