/*
 * Returns GUIDs as strings in braces, wrapping the 36-character hyphenated form to 38 characters.
 * The debugger steps over these methods.
 */
using System;
using System.Diagnostics;

namespace Pelratia.Base
{
    [DebuggerStepThrough]
    public static class PelratiaGuid
    {
        public static string Generate()
        {
            return "{" + Guid.NewGuid().ToString() + "}";
        }

        public static string Empty()
        {
            return "{" + Guid.Empty.ToString() + "}";
        }
    }
}
