/*
 * Looks up report parameters by name and reads their values as typed results. The collection's
 * indexer, Contains, IndexOf and GetValueForKey match names exactly, with case. The extension
 * methods work on any sequence of parameters and match names without regard to case by
 * lower-casing both sides. Every lookup uses SingleOrDefault, so two parameters with the same
 * matching name make it throw InvalidOperationException. GetValueForKey is the exception: it
 * catches that and returns the default instead.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Linq;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.Base.Reports
{
    [DebuggerStepThrough]
    public class ReportParameterCollection : BaseObjectCollection<ReportParameter>
    {
        /// <summary>
        /// A missing name throws KeyNotFoundException, while a duplicate name throws from
        /// SingleOrDefault before the null check is reached.
        /// </summary>
        public ReportParameter this[string keyName]
        {
            get 
            {
                ReportParameter key = (from o in this where (o.Name == keyName) select o).SingleOrDefault();
                if (key == null)
                {
                    throw new KeyNotFoundException();
                }
                return key;
            }
        }

        /// <summary>
        /// Runs the same query as the indexer but reports a miss as false instead of throwing; a
        /// duplicate still throws.
        /// </summary>
        public bool Contains(string keyName)
        {
            ReportParameter key = (from o in this where (o.Name == keyName) select o).SingleOrDefault();
            if (key == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns -1 for a missing name; otherwise it gets the position from the base
        /// IndexOf(ReportParameter) overload, which takes the found item, so this method does not
        /// call itself.
        /// </summary>
        public int IndexOf(string keyName)
        {
            ReportParameter key = (from o in this where (o.Name == keyName) select o).SingleOrDefault();
            if (key == null)
            {
                return -1;
            }
            return this.IndexOf(key);
        }

        /// <summary>
        /// Every exception is swallowed and default(T) is returned, whether the name is missing, is
        /// duplicated or fails in DataField.GetValue. That gives 0 for int and null for string.
        /// </summary>
        public T GetValueForKey<T>(string keyname)
        { 
            try
            {
                return DataField.GetValue<T>(this[keyname].Value);
            }
            catch(Exception)
            {
            }
            return default(T);
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// Get the value of a parameter by its key
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="key">KeyName</param>
        /// <returns>Parameter as string</returns>
        public static string FetchValue(this IEnumerable<ReportParameter> parameters, string key)
        {
            // A missing parameter yields an empty string, never null, so callers can test with
            // string.IsNullOrEmpty.
            ReportParameter parameter = (from o in parameters where o.Name.ToLower()==key.ToLower() select o).SingleOrDefault();
            if (parameter != null)
            {
                return parameter.Value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Get the value of a parameter by its key
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="key">KeyName</param>
        /// <returns>Parameter as an int</returns>
        public static int FetchInt(this IEnumerable<ReportParameter> parameters, string key)
        {
            ReportParameter parameter = (from o in parameters where o.Name.ToLower() == key.ToLower() select o).SingleOrDefault();
            int intValue = 0;

            if (parameter != null)
            {
                // An empty value keeps 0, and a failed TryParse also leaves 0, so "42" gives 42
                // while "4.2" and "abc" give 0.
                if (!string.IsNullOrEmpty(parameter.Value.ToString()) && !int.TryParse(parameter.Value.ToString(), out intValue))
                {
                    intValue = 0;
                }
            }
            return intValue;
        }

        /// <summary>
        /// Get the value of a parameter by its key
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="key">KeyName</param>
        /// <returns>Parameter as long</returns>
        public static long FetchLong(this IEnumerable<ReportParameter> parameters, string key)
        {
            ReportParameter parameter = (from o in parameters where o.Name.ToLower() == key.ToLower() select o).SingleOrDefault();
            long longValue = 0;

            if (parameter != null)
            {
                // Same rules as FetchInt but with the long range, so "3000000000" parses here
                // while FetchInt returns 0 for it.
                if (!string.IsNullOrEmpty(parameter.Value.ToString()) && !long.TryParse(parameter.Value.ToString(), out longValue))
                {
                    longValue = 0;
                }
            }
            return longValue;
        }
    }
}
