/*
 * Holds one process-wide ILanguageManager and forwards string lookups and updates to it.
 * SetLanguageManager must run first; until then, GetString and SetString throw
 * InvalidOperationException.
 */
using System;
using Pelratia.Base;

namespace Pelratia.Common
{
    public static class CurrentLanguageManager
    {
        static ILanguageManager currentManager;

        public static void SetLanguageManager(ILanguageManager currentmanager)
        {
            currentManager = currentmanager;
        }

        public static string GetString(string parameter)
        {
            if (currentManager == null)
                throw new InvalidOperationException("The current language manager has not been set.");

            // A blank key throws ArgumentNullException, with the message passed as the parameter
            // name. A null key throws NullReferenceException at Length instead.
            if (parameter.Length == 0)
                throw new ArgumentNullException("The parameter cannot be blank.");

            return currentManager.GetString(parameter);
        }

        public static void SetString(string name, string value)
        {

            if (currentManager == null)
                throw new InvalidOperationException("The current language manager has not been set.");

            if (name.Length == 0)
                throw new ArgumentNullException("The name cannot be blank.");

            // Empty values are rejected as well, so a string cannot be set to blank through here.
            if (value.Length == 0)
                throw new ArgumentNullException("The value cannot be blank.");

            currentManager.SetString(name, value);
        }
    }
}
