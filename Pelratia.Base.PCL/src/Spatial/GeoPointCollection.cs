using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Represents a sequence of ordered coordinates.
    /// </summary>
    public class GeoPointCollection : List<GeoPoint>
    {
        /// <summary>
        /// Creates a sequence of ordered coordinates from a set of Navteq spatial strings.
        /// </summary>
        /// <param name="latitudes">Navteq string containing coordinate latitudes.</param>
        /// <param name="longitudes">Navteq string containing coordinate longitudes.</param>
        /// <returns>Ordered sequence of coordinates.</returns>
        public static GeoPointCollection FromNavteqString(string latitudes, string longitudes)
        {
            // Latitudes and longitudes are stored in the string as minutes, so each value is
            // divided by 60 to give degrees, e.g. "3060" becomes 51.
            var gp = new GeoPointCollection();

            var latarray = latitudes.Split('|');
            var longarray = longitudes.Split('|');

            // The latitude count drives the loop, so the longitude string needs at least as many
            // pipe-separated values.
            for (var x = 0; x < latarray.Length ; x++)
            {
                gp.Add(new GeoPoint { Lat = double.Parse(latarray[x]) / 60, Long = double.Parse(longarray[x]) / 60 });
            }

            return gp;
        }

        /// <summary>
        /// Creates a set of Navteq spatial strings from a sequence of coordinates.
        /// </summary>
        /// <returns>Sequence of <c>GeoPoint</c> coordinates.</returns>
        public List<string> ToNavteqStrings()
        {
            var retVal = new List<string>();
            var lat = "";
            var lon = "";
            foreach (var gp in this)
            {
                // Each value is multiplied by 60 and followed by a pipe, e.g. 51 is written as
                // "3060|".
                lat += string.Format("{0}|", gp.Lat * 60);
                lon += string.Format("{0}|", gp.Long * 60);
            }
            // This drops the trailing pipe. With no points the string is empty and is left as it
            // is.
            lat = lat.Length > 0 ? lat.Substring(0, lat.Length - 1) : lat;
            lon = lon.Length > 0 ? lon.Substring(0, lon.Length - 1) : lon;
            retVal.Add(lat);
            retVal.Add(lon);
            
            return retVal;
        }

        /// <summary>
        /// Reverses the point order in place when the rotation check returns false.
        /// </summary>
        public void FixRotation()
        {
            if (!PolygonValidator.ValidateRotationDirection(this))
                this.Reverse();
        }

    }
}
