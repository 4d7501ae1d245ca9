/*
 * Reports exceptions to Insights when it is initialised, and writes their stack trace and message
 * through the platform log writer resolved by DependencyService. Optional parameters are rendered
 * one per line, with null shown as the word null. The exception overloads swallow any failure that
 * happens while reporting.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.Analytics;
using System.Diagnostics;
using Xamarin.Forms;

namespace Pelratia.Base
{
    public static class ErrorLogger
    {
        public static void WriteLog(Exception ex)
        {
            WriteLog(ex, null);
        }

        public static void WriteLog(Exception ex, params object[] parameters)
        {
            try
            {
                string parametersText = "";
                try
                {
                    // A null or empty array, as sent by the single-argument overload, leaves the
                    // text empty. If any ToString call throws, a fixed note saying the parameters
                    // are unavailable replaces the whole list.
                    if (parameters != null && parameters.Length > 0)
                    {
                        // parameters can have nulls in, which seems to break things
                        parametersText = Environment.NewLine + "Parameters: ";
                        for (int i = 0; i < parameters.Length; i++)
                        {
                            parametersText += Environment.NewLine;
                            if (parameters[i] == null)
                            {
                                parametersText += "null";
                            }
                            else
                            {
                                parametersText += parameters[i].ToString();
                            }
                        }
                    }

                }
                catch
                {
                    parametersText = $"{Environment.NewLine}Parameters unavailable";
                }

                if (Insights.IsInitialized)
                {
                    Insights.Report(ex, parametersText);
                }
                
                WriteLog($"Stack trace: {ex.StackTrace}{Environment.NewLine}Message:{ex.Message}");
            }
            catch (Exception) { }
        }

        public static void WriteLog(string message)
        {
            // Unlike the exception overloads, this call has no catch, so a failure in resolving or
            // writing reaches the caller.
            DependencyService.Get<ILogWriter>().WriteLog(message);
        }
    }
}
