using System;
using System.Net;

namespace Pelratia.Base.Net
{
    /// <summary>
    /// Encodes text for HTML and URLs.
    /// </summary>
    public static class HttpUtility
    {
        public static string HtmlEncode(string value)
        {
            return WebUtility.HtmlEncode(value);
        }

        public static string UrlEncode(string value)
        {
            return WebUtility.UrlEncode(value);
        }

        /// <summary>
        /// Encodes the path part of a URL (spaces and other unsafe characters), leaving the
        /// slashes and any query string as they are.
        /// </summary>
        public static string UrlPathEncode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            int query = value.IndexOf('?');
            string path = query < 0 ? value : value.Substring(0, query);
            string rest = query < 0 ? "" : value.Substring(query);
            return Uri.EscapeUriString(path) + rest;
        }
    }
}
