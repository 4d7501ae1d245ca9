/*
 * Turns XML elements into the text of SQL INSERT statements and runs them in batches. A caller
 * maps column sources to CLR types, and GenerateInsert reads each source from the element.
 * GenerateValue turns each value into literal text, and the Start/Merge/End helpers wrap the
 * values into one parenthesised row. Commit runs a caller-supplied row generator over each
 * element, splits the rows into statements of bounded size with GenerateInsertBlocks and executes
 * them, after an optional clearing statement, as one command. Conversion failures are logged and
 * yield empty text instead of throwing, so one bad field does not abort the row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices
{
    /// <summary>
    /// Stateless helpers; the only shared values are the constants below, so every method can be
    /// called in any order.
    /// </summary>
    public static class SqlHelper
    {
        #region declarations

        /// <summary>
        /// The text GenerateValue&lt;T&gt; returns for a missing or null value; the Start and Merge
        /// helpers compare against it to emit an unquoted SQL NULL instead of a quoted string.
        /// </summary>
        private const string Null = "null";
        /// <summary>
        /// Row budget per INSERT statement, counted by GenerateInsertBlocks.
        /// </summary>
        private const int SqlLimit = 500;

        #endregion

        #region GenerateInsert string

        /// <summary>
        /// Builds one "(v1,v2,...)" tuple with one value per mapping key, in the order the
        /// dictionary enumerates its keys, so the caller's column list must follow that same order.
        /// An empty mapping yields just ")".
        /// </summary>
        public static string GenerateInsert(XElement element, Dictionary<object, Type> mapping)
        {
            var builder = new StringBuilder();
            var isFirst = true;
            var type = (Type)null;
            var value = string.Empty;
            foreach (var key in mapping.Keys)
            {
                try
                {
                    if (key is AsWritten)
                    {
                        // An AsWritten value is used verbatim as the value text, but it still
                        // passes through the quoting helpers: "null" stays unquoted and anything
                        // else is quoted.
                        value = (key as AsWritten).Value;
                    }
                    else
                    {
                        var property = key as string;
                        // value is reset before the lookup so that a failed lookup or path walk
                        // leaves an empty string, which is still appended as '' and keeps the
                        // column count intact.
                        value = string.Empty;
                        type = mapping[property];
                        // A dotted key such as "Address.City" walks child elements Address, then
                        // reads City from the last one. If any step is missing, Element returns
                        // null and the next call throws into the catch.
                        if (property.Contains("."))
                        {
                            var subElement = element;
                            var elements = property.Split(new char[] { '.' });
                            for (var i = 0; i < elements.Length - 1; i++)
                            {
                                subElement = subElement.Element(elements[i]);
                            }
                            value = GenerateValue(subElement, elements[elements.Length - 1], type);
                        }
                        else
                        {
                            value = GenerateValue(element, property, type);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                // The first value opens the tuple and later ones are comma-prefixed, so the output
                // looks like ('a',null,'3').
                if (isFirst) { builder.Append(GenerateInsertStart(value)); } else { builder.Append(GenerateInsertMerge(value)); }
                isFirst = false;
            }
            builder.Append(GenerateInsertEnd());
            return builder.ToString();
        }

        public static string GenerateInsertStart<T>(XElement element, string property)
        {
            return GenerateInsertStart(GenerateValue<T>(element, property));
        }

        public static string GenerateInsertStart(string value)
        {
            // A value whose text is exactly null becomes SQL NULL. This includes a string field
            // whose content is that word.
            if (value == Null)
            {
                return string.Format("({0}", value);
            }
            // Every other value, numbers included, is quoted, with apostrophes doubled, so O'Brien
            // becomes ('O''Brien'. A null reference formats as ('' .
            return string.Format("('{0}'", value?.Replace("'", "''"));
        }

        public static string GenerateInsertMerge<T>(XElement element, string property)
        {
            return GenerateInsertMerge(GenerateValue<T>(element, property));
        }

        public static string GenerateInsertMerge(string value)
        {
            if (value == Null)
            {
                return string.Format(",{0}", value);
            }
            return string.Format(",'{0}'", value?.Replace("'", "''"));
        }

        public static string GenerateInsertEnd()
        {
            return ")";
        }

        #endregion

        #region GenerateValue string

        /// <summary>
        /// Reads the element text as an enum member name (or numeric string), parses it against
        /// type and returns the underlying int as text. An unknown name, or an enum whose
        /// underlying type is not int, throws inside the try, is logged and returns "".
        /// </summary>
        public static string GenerateValueFromEnumType(XElement element, string property, Type type)
        {
            var value = "";
            try
            {
                var enumValue = DataField.GetValue<string>(element.Element(property), true);
                var t = (int)Enum.Parse(type, enumValue);
                value = DataField.GetValue<int>(t, true).ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return value;
        }

        /// <summary>
        /// Dispatches a runtime Type to the matching GenerateValue&lt;T&gt; so that callers holding
        /// only a Type get the same formatting. Order matters: the collection test precedes the
        /// enum test, and anything unmatched falls to string.
        /// </summary>
        public static string GenerateValue(XElement element, string key, Type type)
        {
            var value = string.Empty;
            if (type == typeof(bool))
            {
                value = SqlHelper.GenerateValue<bool>(element, key);
            }
            else if (type == typeof(bool?))
            {
                value = SqlHelper.GenerateValue<bool?>(element, key);
            }
            else if (type == typeof(byte))
            {
                value = SqlHelper.GenerateValue<byte>(element, key);
            }
            else if (type == typeof(byte?))
            {
                value = SqlHelper.GenerateValue<byte?>(element, key);
            }
            else if (type == typeof(char))
            {
                value = SqlHelper.GenerateValue<char>(element, key);
            }
            else if (type == typeof(char?))
            {
                value = SqlHelper.GenerateValue<char?>(element, key);
            }
            else if (type == typeof(decimal))
            {
                value = SqlHelper.GenerateValue<decimal>(element, key);
            }
            else if (type == typeof(decimal?))
            {
                value = SqlHelper.GenerateValue<decimal?>(element, key);
            }
            else if (type == typeof(double))
            {
                value = SqlHelper.GenerateValue<double>(element, key);
            }
            else if (type == typeof(double?))
            {
                value = SqlHelper.GenerateValue<double?>(element, key);
            }
            else if (type == typeof(float))
            {
                value = SqlHelper.GenerateValue<float>(element, key);
            }
            else if (type == typeof(float?))
            {
                value = SqlHelper.GenerateValue<float?>(element, key);
            }
            else if (type == typeof(int))
            {
                value = SqlHelper.GenerateValue<int>(element, key);
            }
            else if (type == typeof(int?))
            {
                value = SqlHelper.GenerateValue<int?>(element, key);
            }
            else if (type == typeof(long))
            {
                value = SqlHelper.GenerateValue<long>(element, key);
            }
            else if (type == typeof(long?))
            {
                value = SqlHelper.GenerateValue<long?>(element, key);
            }
            else if (type == typeof(sbyte))
            {
                value = SqlHelper.GenerateValue<sbyte>(element, key);
            }
            else if (type == typeof(sbyte?))
            {
                value = SqlHelper.GenerateValue<sbyte?>(element, key);
            }
            else if (type == typeof(short))
            {
                value = SqlHelper.GenerateValue<short>(element, key);
            }
            else if (type == typeof(short?))
            {
                value = SqlHelper.GenerateValue<short?>(element, key);
            }
            else if (type == typeof(uint))
            {
                value = SqlHelper.GenerateValue<uint>(element, key);
            }
            else if (type == typeof(uint?))
            {
                value = SqlHelper.GenerateValue<uint?>(element, key);
            }
            else if (type == typeof(ulong))
            {
                value = SqlHelper.GenerateValue<ulong>(element, key);
            }
            else if (type == typeof(ulong?))
            {
                value = SqlHelper.GenerateValue<ulong?>(element, key);
            }
            else if (type == typeof(ushort))
            {
                value = SqlHelper.GenerateValue<ushort>(element, key);
            }
            else if (type == typeof(ushort?))
            {
                value = SqlHelper.GenerateValue<ushort?>(element, key);
            }
            else if (type == typeof(DateTime))
            {
                value = SqlHelper.GenerateValue<DateTime>(element, key);
            }
            else if (type == typeof(DateTime?))
            {
                value = SqlHelper.GenerateValue<DateTime?>(element, key);
            }
            else if (type.IsArray || (type != typeof(string) && type.GetInterfaces().Contains(typeof(IEnumerable))))
            {
                var first = true;
                // For a non-array collection, the item type comes from the "Item" indexer
                // property, which works for List<T>-style types.
                var itemType = type.IsArray ? type.GetElementType() : type.GetProperty("Item").PropertyType;
                // Each repeated child named key is read as its own value (empty property reads the
                // item itself), and the results are joined with commas. For example, three
                // children 1, 2 and 3 give "1,2,3", which the insert helpers later quote as a
                // single string. No children gives "".
                foreach (var item in element.Elements(key))
                {
                    if (first) { value = SqlHelper.GenerateValue(item, "", itemType); } else { value = value + string.Format(",{0}", SqlHelper.GenerateValue(item, "", itemType)); }
                    first = false;
                }
            }
            else if (type.IsEnum)
            {
                value = SqlHelper.GenerateValueFromEnumType(element, key, type);
            }
            else
            { // Defaults to string
                value = SqlHelper.GenerateValue<string>(element, key);
            }
            return value;
        }

        /// <summary>
        /// An empty property reads element itself rather than a child. Any exception is logged and
        /// yields "", which the insert helpers then emit as ''.
        /// </summary>
        public static string GenerateValue<T>(XElement element, string property)
        {
            var result = "";
            try
            {
                var enumValue = string.IsNullOrEmpty(property) ? DataField.GetValue<T>(element, true) : DataField.GetValue<T>(element.Element(property), true);
                // This checks typeof(T), not the value, so it applies only to non-nullable enums,
                // which are written as their integer value.
                if (typeof(T).GetTypeInfo().IsEnum)
                {
                    result = Convert.ToInt32(enumValue).ToString();
                }
                else if (enumValue == null)
                {
                    result = Null;
                }
                else if (enumValue is bool || enumValue is bool?)
                { // bit
                    // Booleans become the bit literals 1 and 0.
                    result = Convert.ToBoolean(enumValue) ? "1" : "0";
                }
                else if (enumValue is double || enumValue is double?)
                {
                    // Invariant culture keeps a dot as the decimal separator: 1.5 stays "1.5"
                    // whatever the thread culture.
                    result = Convert.ToDouble(enumValue).ToString(CultureInfo.InvariantCulture);
                }
                else if (enumValue is decimal || enumValue is decimal?)
                {
                    result = Convert.ToDecimal(enumValue).ToString(CultureInfo.InvariantCulture);
                }
                else if (enumValue is long || enumValue is long?)
                {
                    result = Convert.ToInt64(enumValue).ToString(CultureInfo.InvariantCulture);
                }
                else if (enumValue is int || enumValue is int?)
                {
                    result = Convert.ToInt32(enumValue).ToString(CultureInfo.InvariantCulture);
                }
                else if (enumValue is DateTime || enumValue is DateTime?)
                {
                    var date = Convert.ToDateTime(enumValue);
                    // A year-1 date (the default DateTime) is moved 1899 years forward, so
                    // 0001-01-01 becomes 1900-01-01 00:00:00. The output format drops fractional
                    // seconds.
                    if (date.Year == 1)
                    {
                        date = date.AddYears(1899);
                    }
                    result = date.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    // All remaining types (string, char, float, short, byte and the unsigned
                    // types) use invariant-culture conversion.
                    result = Convert.ToString(enumValue, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return result;
        }

        #endregion

        #region Commit

        /// <summary>
        /// Unpacks the compressed string with CompressionManager into an XElement and delegates to
        /// the XElement overload with the same options.
        /// </summary>
        public static void Commit(string compressedObjectCollection, string sqlInsertHeader, Func<XElement, string> generateInsert, string sqlClearTable = "", System.Data.IDbTransaction transaction = null, bool isCollection = true)
        {
            Commit(CompressionManager.XElementCollectionFromCompressedXml(compressedObjectCollection), sqlInsertHeader, generateInsert, sqlClearTable, transaction, isCollection);
        }

        /// <summary>
        /// When isCollection is true, each child element is one row. When it is false, xml itself
        /// is the only row. generateInsert must return a single "(...)" tuple per call.
        /// </summary>
        public static void Commit(this XElement xml, string sqlInsertHeader, Func<XElement, string> generateInsert, string sqlClearTable = "", System.Data.IDbTransaction transaction = null, bool isCollection = true)
        {
            if (xml == null) { throw new NullReferenceException("XML is null"); }
            var data = new StringBuilder();
            var isFirst = true;
            if (isCollection)
            {
                foreach (var element in xml.Elements())
                {
                    if (!isFirst)
                    { // emark delimiter
                        data.Append(RowSeparator);
                    }
                    isFirst = false;
                    data.Append(generateInsert(element));
                }
            }
            else
            {
                data.Append(generateInsert(xml));
            }
            // Nothing is executed when there are no rows and no clearing statement. With an empty
            // collection and a clearing statement, only the clear runs.
            if (data.Length > 0 || !string.IsNullOrEmpty(sqlClearTable))
            {
                using (var command = DatabaseCommand.Create())
                {
                    var commandText = new StringBuilder();
                    // The clearing statement runs first in the same command text, so for example
                    // "DELETE FROM T;" precedes the inserts and shares the same transaction.
                    if (!string.IsNullOrEmpty(sqlClearTable))
                    {
                        commandText.Append(sqlClearTable);
                        commandText.Append(" ");
                    }
                    if (data.Length > 0)
                    {
                        // Splitting on RowSeparator recovers the individual tuples, which
                        // GenerateInsertBlocks regroups into statements of at most SqlLimit rows.
                        commandText.Append(GenerateInsertBlocks(sqlInsertHeader, data.ToString().Split(RowSeparator)));
                        commandText.Append(";");
                    }
                    command.CommandText = commandText.ToString();
                    if (!string.IsNullOrEmpty(command.CommandText))
                    {
                        // transaction may be null; it is passed through unchanged to
                        // DatabaseCommand.ExecuteNonQuery.
                        DatabaseCommand.ExecuteNonQuery(command, transaction);
                    }
                }
            }
        }

        /// <summary>
        /// Separates the rows that a bulk insert collects before they are split for GenerateInsertBlocks: a control
        /// character that XML 1.0 text cannot contain, so it never occurs inside a value.
        /// </summary>
        public const char RowSeparator = '\u001F';

        /// <summary>
        /// insertHeader must end where the first tuple can follow directly, for example "INSERT
        /// INTO T (a,b) VALUES ". blockCount starts at 1 before any row is added, so the first
        /// statement holds 499 rows and later ones 500. For 1000 rows this gives 499, 500 and 1.
        /// Statements are joined with "; ", and the caller adds the final semicolon.
        /// </summary>
        public static string GenerateInsertBlocks(string insertHeader, string[] values)
        {
            var commandText = new StringBuilder();
            var blockCount = 1;
            var isFirst = true;
            commandText.Append(insertHeader);
            foreach (var value in values)
            {
                // Reaching the limit starts a new statement with this row as its first tuple.
                // Resetting to 1 counts that row.
                if (blockCount == SqlLimit)
                {
                    commandText.Append("; " + insertHeader + value);
                    blockCount = 1;
                }
                else
                {
                    if (isFirst)
                    {
                        commandText.Append(value);
                        isFirst = false;
                    }
                    else
                    {
                        commandText.Append("," + value);
                    }
                    blockCount++;
                }
            }
            return commandText.ToString();
        }

        #endregion
    }

    #region Helpers

    /// <summary>
    /// Marks a mapping entry whose text is inserted as given instead of read from XML. With no
    /// Equals override, each instance is its own dictionary key, even when two instances carry the
    /// same text.
    /// </summary>
    public class AsWritten
    {
        public Guid Key { get; }
        public string Value { get; set; }

        public AsWritten(string value)
        {
            // A fresh Guid per instance gives each entry a distinct identity.
            Key = Guid.NewGuid();
            Value = value;
        }
    }

    #endregion
}
