/*
 * Converts object values (null and DBNull included) and the text of LINQ to XML elements and
 * attributes into a requested type T, putting fallbacks in place of null, DBNull and empty text.
 * The object overload branches on T and on the runtime type of the value for common widening and
 * narrowing cases, then tries Convert.ChangeType and, if that throws, a plain cast. The XElement
 * overload works only on element text: it adds case-insensitive "true", "false" and "nan" for
 * numeric targets, enum parsing, and optional quote doubling for strings. The XAttribute overload
 * passes the text straight to Convert.ChangeType with the invariant culture. Each defaultValue
 * overload returns its default only for a missing source and otherwise defers to its
 * single-argument sibling.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;
using System.Reflection;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// Used to covert data values
    /// </summary>
    public static class DataField
    {
        /// <summary>
        /// Takes in a generic type to return
        /// </summary>
        public static T GetValue<T>(this object value)
        {
            // Strings get "" instead of null for null or DBNull. Any other value falls through to
            // Convert.ChangeType at the end, so 42 becomes "42".
            if (typeof(T) == typeof(string))
            {
                if (value == null || value.GetType().FullName == "System.DBNull")
                    return (T)((object)"");
            }

            // Both long and long? get 0L for null or DBNull, never null. Boxed ints and decimals
            // are converted here, and anything else goes on to the general conversion below.
            if (typeof(T) == typeof(long) || typeof(T) == typeof(long?))
            {
                if (value == null || value.GetType().FullName == "System.DBNull")
                    return (T)((object)0L);
                if (value.GetType() == typeof(int))
                {
                    return (T)((object)Convert.ToInt64((int)value));
                }
                if (value.GetType() == typeof(decimal))
                {
                    // Convert.ToInt64(decimal) rounds to the nearest whole number, taking the even
                    // one at a half, so 2.5m gives 2 and 3.5m gives 4.
                    return (T)((object)Convert.ToInt64((decimal)value));
                }
            }

            // DBNull is not tested in this branch. It reaches the DBNull check further down, so
            // GetValue<int?>(DBNull.Value) gives null while GetValue<long?>(DBNull.Value) gives 0.
            if (typeof(T) == typeof(int) || typeof(T) == typeof(int?))
            {
                if (value == null)
                    return (T)((object)0);
                if (value.GetType() == typeof(long))
                {
                    // Throws OverflowException when the long is outside the int range, for example
                    // 3000000000.
                    return (T)((object)Convert.ToInt32((long)value));
                }
                if (value.GetType() == typeof(string))
                {
                    // For int? an empty string gives null, while a null value gives 0 from the
                    // check above.
                    if (String.IsNullOrEmpty((string)value))
                        return default(T);
                    // Parsed with the current culture: "7" gives 7, and "7.5" throws
                    // FormatException.
                    return (T)((object)Convert.ToInt32((string)value));
                }
            }

            if (typeof(T) == typeof(double) || typeof(T) == typeof(double?))
            {
                if (value == null)
                    return (T)((object)0.0);
                if (value.GetType() == typeof(long))
                {
                    return (T)((object)Convert.ToDouble((long)value));
                }
                if (value.GetType() == typeof(int))
                {
                    return (T)((object)Convert.ToDouble((int)value));
                }
                if (value.GetType() == typeof(string))
                {
                    if (String.IsNullOrEmpty((string)value))
                        return default(T);
                    // Uses the current culture's decimal separator, so "1.5" can parse differently
                    // from one device locale to another.
                    return (T)((object)Convert.ToDouble((string)value));
                }
            }

            if (typeof(T) == typeof(decimal) || typeof(T) == typeof(decimal?))
            {
                if (value == null)
                    return (T)((object)decimal.Zero);
                if (value.GetType() == typeof(long))
                {
                    return (T)((object)Convert.ToDecimal((long)value));
                }
                if (value.GetType() == typeof(double))
                {
                    return (T)((object)Convert.ToDecimal((double)value));
                }
            }

            if (typeof(T) == typeof(short) || typeof(T) == typeof(short?))
            {
                if (value == null)
                    return (T)((object)((short)0));
                if (value.GetType() == typeof(long))
                {
                    // Throws OverflowException outside -32768 to 32767.
                    return (T)((object)Convert.ToInt16((long)value));
                }
            }

            if (typeof(T) == typeof(bool) || typeof(T) == typeof(bool?))
            {
                if (value == null)
                    return (T)((object)false);
                if (value.GetType() == typeof(long))
                {
                    // Any nonzero long maps to true, for example 2 gives true.
                    return (T)((object)Convert.ToBoolean((long)value));
                }
                if (value.GetType() == typeof(string))
                {
                    // Accepts "True" or "false" in any casing, with surrounding whitespace
                    // allowed. Text such as "1", "Y" or "" throws FormatException.
                    return (T)((object)Convert.ToBoolean((string)value));
                }
            }

            if (typeof(T) == typeof(DateTime) || typeof(T) == typeof(DateTime?))
            {
                // Gives DateTime.MinValue for DateTime and null for DateTime?.
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string))
                {
                    // Parsed with the current culture, so a text like "03/04/2020" can give
                    // different dates on different device locales.
                    return (T)((object)DateTime.Parse(value.ToString()));
                }
            }

            if (typeof(T) == typeof(Enum) && value.GetType() == typeof(long))
            {
                return (T)((object)Convert.ToInt32((long)value));
            }

            if (value == null)
                return default(T);

            // DBNull is detected by comparing the type's full name as a string, not by a type
            // check.
            if (value.GetType().FullName == "System.DBNull")
                return default(T);

            T returnValue;
            // General case for every combination not returned above. For example,
            // GetValue<int>(5.7) goes through Convert.ChangeType to Int32 and gives 6, and
            // GetValue<int?>((short)5) converts to int before the cast to int?.
            try
            {
                // Convert.ChangeType cannot target Nullable types, so nullable targets are
                // converted to their underlying type first.
                returnValue = (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
            catch
            {
                // Any exception from ChangeType (a value that is not IConvertible, bad format,
                // overflow) leads to a plain cast. That cast succeeds only if the value already is
                // a T, and otherwise throws InvalidCastException.
                returnValue = (T)value;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes in an object to return if it is null
        /// </summary>
        public static T GetValue<T>(object value, object defaultValue)
        {
            // defaultValue is cast, not converted, so it must be a boxed T or null. Passing 5 for
            // T = long throws InvalidCastException, because a boxed int cannot be unboxed as long.
            if (value == null)
                return (T)defaultValue;

            if (value.GetType().FullName == "System.DBNull")
                return (T)defaultValue;

            // A non-null value uses the single-argument rules unchanged, including their own
            // fallbacks such as "" for strings.
            return GetValue<T>(value);
        }

        /// <summary>
        /// Takes in an XElement to convert to a Type
        /// </summary>
        public static T GetValue<T>(XElement element)
        {
            // Quotes are left as they are.
            return DataField.GetValue<T>(element, false);
        }

        /// <summary>
        /// Takes in an XElement to convert to a Type.  Numeric types also accept "true" and
        /// "false" and return the default for "nan".  If replaceDodgyChars is set and the type
        /// is a string then single quotes are doubled.
        /// </summary>
        public static T GetValue<T>(XElement element, bool replaceDodgyChars)
        {
            // A missing element gives "" for strings and default(T) for everything else, for
            // example 0 for int and null for int?.
            if (element == null)
            {
                if (typeof(T) == typeof(string))
                    return (T)((object)"");
                return default(T);
            }

            object value = element.Value;

            if (value == null)
            {
                if (typeof(T) == typeof(string)) 
                { 
                    if (value == null)
                        return (T)((object)"");
                } else { 
                    return default(T);
                }
            }

            // Self-closing or empty elements such as <Qty/> give default(T) for every non-string
            // target, so 0 for int and null for int?.
            if (typeof(T) != typeof(string) && String.IsNullOrEmpty(value.ToString()))
                return default(T);

            if (typeof(T) == typeof(bool) || typeof(T) == typeof(bool?))
            {
                if (value == null)
                    return (T)((object)false);
                if (value.GetType() == typeof(long))
                {
                    return (T)((object)Convert.ToBoolean((long)value));
                }
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty((string)value))
                {
                    // Same rules as Convert.ToBoolean(string): "TRUE" works, but "1" throws
                    // FormatException.
                    return (T)((object)Convert.ToBoolean((string)value));
                }
            }

            if (typeof(T) == typeof(DateTime) || typeof(T) == typeof(DateTime?))
            {
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string))
                {
                    // Uses the current culture, unlike the numeric branches below, which parse
                    // with the invariant culture.
                    return (T)((object)DateTime.Parse(value.ToString()));
                }
            }

            if (typeof(T) == typeof(int) || typeof(T) == typeof(int?))
            {
                if (value == null)
                    return default(T);
                // The same pattern is repeated for long, double, decimal and short. "true" and
                // "false" in any casing map to 1 and 0, "nan" maps to default(T), and other text
                // is parsed with the invariant culture, so "12" gives 12 and "12,5" throws
                // FormatException.
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (value.ToString().ToLower() == "true")
                    {
                        return (T)((object)1);
                    }
                    if (value.ToString().ToLower() == "false")
                    {
                        return (T)((object)0);
                    }
                    if (value.ToString().ToLower() == "nan")
                    {
                        return default(T);
                    }
                    return (T)((object)Convert.ToInt32(value.ToString(), CultureInfo.InvariantCulture));
                }
            }

            if (typeof(T) == typeof(long) || typeof(T) == typeof(long?))
            {
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (value.ToString().ToLower() == "true")
                    {
                        return (T)((object)1L);
                    }
                    if (value.ToString().ToLower() == "false")
                    {
                        return (T)((object)0L);
                    }
                    if (value.ToString().ToLower() == "nan")
                    {
                        return default(T);
                    }
                    return (T)((object)Convert.ToInt64(value.ToString(), CultureInfo.InvariantCulture));
                }
            }


            if (typeof(T) == typeof(double) || typeof(T) == typeof(double?))
            {
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (value.ToString().ToLower() == "true")
                    {
                        return (T)((object)1.0);
                    }
                    if (value.ToString().ToLower() == "false")
                    {
                        return (T)((object)0.0);
                    }
                    if (value.ToString().ToLower() == "nan")
                    {
                        // "nan" gives 0.0 for double (or null for double?), not double.NaN.
                        return default(T);
                    }
                    return (T)((object)Convert.ToDouble(value.ToString(), CultureInfo.InvariantCulture));
                }
            }


            if (typeof(T) == typeof(decimal) || typeof(T) == typeof(decimal?))
            {
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (value.ToString().ToLower() == "true")
                    {
                        return (T)((object)decimal.One);
                    }
                    if (value.ToString().ToLower() == "false")
                    {
                        return (T)((object)decimal.Zero);
                    }
                    if (value.ToString().ToLower() == "nan")
                    {
                        return default(T);
                    }
                    return (T)((object)Convert.ToDecimal(value.ToString(), CultureInfo.InvariantCulture));
                }
            }


            if (typeof(T) == typeof(short) || typeof(T) == typeof(short?))
            {
                if (value == null)
                    return default(T);
                if (value.GetType() == typeof(string) && !String.IsNullOrEmpty(value.ToString()))
                {
                    if (value.ToString().ToLower() == "true")
                    {
                        return (T)((object)((short)1));
                    }
                    if (value.ToString().ToLower() == "false")
                    {
                        return (T)((object)((short)0));
                    }
                    if (value.ToString().ToLower() == "nan")
                    {
                        return default(T);
                    }
                    return (T)((object)Convert.ToInt16(value.ToString(), CultureInfo.InvariantCulture));
                }
            }

            try
            {
                // Matches only non-nullable enum types. For Nullable<SomeEnum>, IsEnum is false,
                // so such a value goes to the final cast.
                if (typeof(T).GetTypeInfo().IsEnum)
                {
                    if (value == null)
                        return default(T);
                    // Enum.Parse is case-sensitive here and accepts member names, comma-separated
                    // names or numeric text, for example "2".
                    return (T)Enum.Parse(typeof(T), value.ToString());
                }
            }
            catch (Exception e)
            {
                // The parse error is logged, and execution continues to the final cast, where a
                // string value cannot be cast to the enum type and an InvalidCastException reaches
                // the caller.
                ErrorLogger.WriteLog(e);
            }

            if (typeof(T) == typeof(string))
            {
                // Doubles each single quote, so O'Brien becomes O''Brien.
                if (replaceDodgyChars)
                    value = value.ToString().Replace("'", "''");
            }

            // value is still the element's text here, so this cast succeeds only for string
            // targets. Types not handled above, such as float or Guid, throw InvalidCastException.
            return (T)value;
        }

        /// <summary>
        /// Takes in an XElement to convert to a Type
        /// </summary>
        public static T GetValue<T>(XElement element, object defaultValue)
        {
            // defaultValue is used only when the element is missing. An empty element still goes
            // through the delegated call and gives default(T), so <Qty/> with a default of 5 gives
            // 0.
            if (element == null || element.GetType().FullName == "System.DBNull")
                return (T)defaultValue;

            if (element.Value == null)
                return (T)defaultValue;

            return DataField.GetValue<T>(element);
        }

        /// <summary>
        /// Takes in an XAttribute to get the value from
        /// </summary>
        public static T GetValue<T>(XAttribute element)
        {
            // Attribute text is converted with the invariant culture, as numbers in XML elements are.
            if (element == null)
            {
                if (typeof(T) == typeof(string))
                    return (T)((object)"");
                return default(T);
            }

            object value = element.Value;

            if (value == null)
            {
                if (typeof(T) == typeof(string))
                {
                    if (value == null)
                        return (T)((object)"");
                }
                else
                {
                    return default(T);
                }
            }

            // Unlike the XElement overload, there is no "true", "false", "nan" or enum handling
            // here. An attribute "true" read as int throws FormatException, while DateTime text is
            // parsed with the invariant culture rather than the current one.
            if (typeof(T) != typeof(string) && String.IsNullOrEmpty(value.ToString()))
                return default(T);

            // Convert.ChangeType cannot target Nullable types, so nullable targets are converted
            // to their underlying type before the cast, for example "5" to int and then to int?.
            return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes in an XAttribute to convert to a Type
        /// </summary>
        public static T GetValue<T>(XAttribute element, object defaultValue)
        {
            // Only a missing attribute gives defaultValue. An empty attribute value gives
            // default(T) through the delegated call.
            if (element == null || element.GetType().FullName == "System.DBNull")
                return (T)defaultValue;

            if (element.Value == null)
                return (T)defaultValue;

            return DataField.GetValue<T>(element);
        }
    }
}
