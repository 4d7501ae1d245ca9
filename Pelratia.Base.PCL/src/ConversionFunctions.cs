using System;

namespace Pelratia.Base
{
    /// <summary>
    /// Unit conversions used when showing distances, fuel, weights, heights and file sizes.
    /// </summary>
    public static class ConversionFunctions
    {
        const double MetersPerMile = 1609.344;
        const double MetersPerInch = 0.0254;
        const double KilometersPerMile = 1.609344;
        const double LitresPerGallon = 4.54609;
        /// <summary>
        /// The imperial ton is the long ton of 2240 lb. Both conversions go through kilograms, so 1
        /// imperial ton gives 1.0160469088 metric tons.
        /// </summary>
        const double KilogramsPerImperialTon = 1016.0469088;
        const double KilogramsPerMetricTon = 1000;
        // CO2 given off by burning diesel.
        const double CarbonKgsPerLitre = 2.68;
        const double CarbonLbsPerGallon = 26.86;

        public static double MetersToKilometers(double meters)
        {
            return meters / 1000;
        }

        public static double MetersToKilometers(double meters, int decimals)
        {
            // Rounds after converting, e.g. 1234 m to 1 decimal gives 1.2 km. Math.Round rounds
            // exact halves to the even digit.
            return Math.Round(MetersToKilometers(meters), decimals);
        }

        public static double MetersToMiles(double meters)
        {
            return meters / MetersPerMile;
        }

        public static double MetersToMiles(double meters, int decimals)
        {
            return Math.Round(MetersToMiles(meters), decimals);
        }

        public static double KilometersToMiles(double kilometers)
        {
            return kilometers / KilometersPerMile;
        }

        public static double MetersToInch(double meters)
        {
            return meters / MetersPerInch;
        }

        public static double InchToMeter(double inches)
        {
            return inches * MetersPerInch;
        }

        public static double LitresToGallons(double litres)
        {
            return litres / LitresPerGallon;
        }

        public static double CarbonFootPrintKgs(double litres)
        {
            return litres * CarbonKgsPerLitre;
        }

        public static double CarbonFootPrintLbs(double gallons)
        {
            return gallons * CarbonLbsPerGallon;
        }

        public static double ImperialTonToMetric(double imperialTons)
        {
            return imperialTons * KilogramsPerImperialTon / KilogramsPerMetricTon;
        }

        public static double MetricTonToImperial(double metricTons)
        {
            return metricTons * KilogramsPerMetricTon / KilogramsPerImperialTon;
        }

        public static double BytesToMB(double bytes)
        {
            // These are binary megabytes, so 1,048,576 bytes gives 1. The divisor is computed in
            // int and fits.
            return bytes / (1024 * 1024);
        }

        /// <summary>
        /// Writes a size in the largest unit that keeps it at 1 or more, e.g. 1536 gives "1.5 KB".
        /// </summary>
        public static string FileSizeInBytesToString(this long bytes)
        {
            string[] units = { "bytes", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            // Stops at TB, so larger sizes show as thousands of TB. Abs lets negative sizes scale
            // the same way as positive ones.
            while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }

            // Plain bytes print as the whole number, e.g. 512 gives "512 bytes". Larger units keep
            // at most two decimals in the current culture's format, e.g. 1,048,576 gives "1 MB".
            return unit == 0 ? string.Format("{0} {1}", bytes, units[0]) : string.Format("{0:0.##} {1}", size, units[unit]);
        }
    }
}
