using System.Text.RegularExpressions;

namespace Pelratia.Base
{
    /// <summary>
    /// Helpers for showing identifiers as text.
    /// </summary>
    public static class StringFunctions
    {
        /// <summary>
        /// Puts a space between the words of a camel-case name: "NoTemperature" gives
        /// "No Temperature", "ReportReading" gives "Report Reading".
        /// </summary>
        public static string SplitCamelCase(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            return Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
    }
}
