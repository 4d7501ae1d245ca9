using System;
using System.Linq;
using Xamarin.Forms;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Used to extend the datatypes to support parameter passing throughout the Data
    /// Access Base code
    /// </summary>
    public static class Parameters
    {
        /// <summary>
        /// Takes in any object and returns the provider's null value if it is null or an
        /// empty string.  Every other object is returned as-is.
        /// </summary>
        public static object AssignParameterFromValue(this object value)
        {
            // Empty strings are stored as the provider's null value, so "" and null cannot be told
            // apart once stored.
            if (value is string && string.IsNullOrEmpty(value as string))
                return DependencyService.Get<IDbFactory>(DependencyFetchTarget.GlobalInstance).NullValue();

            if (value == null)
                return DependencyService.Get<IDbFactory>(DependencyFetchTarget.GlobalInstance).NullValue();

            return value;
        }

        /// <summary>
        /// NaN and either infinity become 0, so a stored double is always finite.
        /// </summary>
        public static double AssignParameterFromDouble(this double value)
        {
            if (Double.IsNaN(value) )
                return 0;

            if (Double.IsInfinity(value))
                return 0;

            if (Double.IsNegativeInfinity(value))
                return 0;

            if (Double.IsPositiveInfinity(value))
                return 0;

            return value;
        }

        /// <summary>
        /// Takes in a bool value and returns a string based value of "Y" or "N"
        /// </summary>
        public static string ToYesNo(this bool value)
        {
            return value ? "Y" : "N";
        }

        /// <summary>
        /// Takes in a string that represents a Yes or No value from the db data and 
        /// converts it to a true or false boolean value.
        /// </summary>
        public static bool FromYesNo(this string value)
        {
            // Only "Y" in any case gives true. Anything else gives false, and a null string
            // throws.
            return value.ToUpper() == "Y" ? true : false;
        }
    }
}
