namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Provides radian conversion functions.
    /// </summary>
    public static class RadianConverter
    {
        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        /// <param name="degree">Value in degrees to convert.</param>
        /// <returns>Given value converted to a radian value.</returns>
        public static double DegreeToRadians(double degree)
        {
            return (degree * System.Math.PI) / 180d;
        }

        /// <summary>
        /// Converts radians to degrees.
        /// </summary>
        /// <param name="radian">Value in radians to convert.</param>
        /// <returns>Given value converted to a degree value.</returns>
        public static double RadianToDegree(double radian)
        {
            // This constant is 180 divided by pi.
            return (57.29577951308232d * radian);
        }
    }
}
