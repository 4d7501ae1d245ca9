using System;
using System.Linq;

namespace Pelratia.Base
{
    public static class MathsFunctions 
    {
        // rounds correctly to decimalPlaces (the Math.Round method is not cross platform consistent)
        public static double RoundValue(double value, int decimalPlaces)
        {
            // Integer multiplier overflows beyond 9 decimal places.
            int decimalPlacesMultiplier = 1;
            for (int i = 0; i < decimalPlaces; i++)
                decimalPlacesMultiplier *= 10;

            // Rounds half away from zero, e.g. 2.345 at 2 places gives 2.35 and -2.345 gives
            // -2.35, subject to binary representation.
            if (value > 0)
                return Math.Floor(value * decimalPlacesMultiplier + 0.5) / decimalPlacesMultiplier;
            return Math.Ceiling(value * decimalPlacesMultiplier - 0.5) / decimalPlacesMultiplier;
        }

        // converts one value from the degree-decimal position to the tenths position and trims the value
        public static double LatLongToTenths(double value)
        {
            // remove whole degree-decimal value from the given value, returning the remainder
            // e.g 7.909261 - > .909261
            double decimalMinute = (value - Math.Floor(value)) * 60;

            // convert degree-decimal to degree-minute-standard
            double seconds = (decimalMinute - Math.Floor(decimalMinute)) * 60;
            // Keeps only the tenths of a second, e.g. 7.909261 gives 54.55 minutes, 33.3 seconds,
            // so 3.
            double tenths = (seconds - Math.Floor(seconds)) * 10;
            decimalMinute = Math.Floor(decimalMinute);
            // The result is discarded.
            Math.Floor(seconds);
            tenths = Math.Floor(tenths);
            return tenths;
        }

    }
}
