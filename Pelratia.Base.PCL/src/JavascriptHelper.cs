/*
 * Removes CRLF pairs and swaps single quotes and backslashes for HTML character references before
 * text is placed in script. Lone line feeds remain, and null input throws.
 */
using System;

namespace Pelratia.Base
{
    public static class JavascriptHelper
    {
        public static void Eval(string code)
        {
        }

        public static void TryAndEval(string code)
        {
        }

        public static void TryAndEval(string code, string errorHandleCode)
        {
        }

        public static string SanitizeInputForJavascript(string input)
        {
            return input.Replace("\r\n", "").Replace("'", "&#39;").Replace("\\", "&#92;"); ;
        }
    }
}
