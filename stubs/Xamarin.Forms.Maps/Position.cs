// Stand-in for Xamarin.Forms.Maps.Position (package not served here): a latitude and longitude in
// degrees.
namespace Xamarin.Forms.Maps
{
    public struct Position
    {
        /// <summary>
        /// Stored unclamped, unlike Xamarin.Forms.Maps, which clamps both.
        /// </summary>
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public override bool Equals(object obj)
        {
            return obj is Position other && other.Latitude == Latitude && other.Longitude == Longitude;
        }

        public override int GetHashCode()
        {
            return Latitude.GetHashCode() * 397 ^ Longitude.GetHashCode();
        }

        public static bool operator ==(Position left, Position right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Position left, Position right)
        {
            return !left.Equals(right);
        }
    }
}
