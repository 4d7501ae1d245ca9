using System;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Represents a position on earth.
    /// </summary>
    public class Position
    {
        /// <summary>
        /// Every value is left at its default: zero coordinates and null optional readings.
        /// </summary>
        public Position()
        {
        }

        /// <param name="position">The position to copy.</param>
        public Position(Position position)
        {
            // Copies every field, including the optional readings, so the copy does not depend on
            // the source afterwards.
            if (position == null)
                throw new ArgumentNullException("position");

            Timestamp = position.Timestamp;
            Latitude = position.Latitude;
            Longitude = position.Longitude;
            Altitude = position.Altitude;
            AltitudeAccuracy = position.AltitudeAccuracy;
            Accuracy = position.Accuracy;
            Heading = position.Heading;
            Speed = position.Speed;
        }

        /// <summary>
        /// Time of the postion measurement.
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Latitude of the position in degrees.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Longitude of the position in degrees.
        /// Horizontal facing east.
        /// </summary>
        public double Longitude { get; set; }

		/// <summary>
		/// Altitude of the position in meters.
		/// </summary>
		public double? Altitude { get; set; }

		/// <summary>
		/// Horizontal degree accuracy.
		/// </summary>
        public double? Accuracy { get; set; }

        /// <summary>
        /// Vertical degree accuracy.
        /// </summary>
        public double? AltitudeAccuracy { get; set; }

        /// <summary>
        /// Horizontal facing degrees.
        /// </summary>
        public double? Heading { get; set; }

        /// <summary>
        /// Horizontal facing degrees per second.
        /// Horizontal facing east.
        /// </summary>
        public double? Speed { get; set; }



        /// <summary>
        /// Only latitude and longitude carry over. Setting them clears the GeoPoint's null state,
        /// so even a 0,0 position gives a non-null point whose HasValue is false.
        /// </summary>
        public GeoPoint ToGeoPoint()
        {
            return new GeoPoint() { Lat = Latitude, Long = Longitude };
        }
    }
}
