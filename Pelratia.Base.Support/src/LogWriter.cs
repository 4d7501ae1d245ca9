/*
 * Writes diagnostic text into a "logfolder" directory under the app's file root and registers
 * itself as the Xamarin.Forms dependency for ILogWriter. Every public method first resolves that
 * folder lazily, retrying SetLogFolder while the path is still empty. Each write is also sent to
 * the Android log at error level. The write methods differ in how they use files: append to a
 * named file with timestamps, create a new GUID-named file with a stack trace, or append to a
 * single shared log.txt. CleanLogFolder removes old files. Failures are logged and swallowed, so
 * callers never see exceptions.
 */
using System;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Widget;
using Pelratia.Base.Support;
using Pelratia.Base.Support.Services;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.LogWriter))]
namespace Pelratia.Base.Support
{
    public class LogWriter : ILogWriter
    {
        /// <summary>
        /// Stays null when SetLogFolder fails before the path is built, which makes every public
        /// method call SetLogFolder again.
        /// </summary>
        private string logFolder;

        public LogWriter()
        {
            SetLogFolder();
        }

        /// <summary>
        /// If directory creation throws after the path is assigned, logFolder keeps the path but
        /// the directory may not exist. That is why the write methods check Directory.Exists again.
        /// </summary>
        private void SetLogFolder()
        {
            try
            {
                var fileHelper = new FileHelper();
                logFolder = fileHelper.GetApplicationFileRootPath();
                logFolder = Path.Combine(logFolder, "logfolder");
                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }
            }
            catch (Exception ex)
            {
                Log.Error("WriteLogEx", ex.Message);
            }
        }

        public void WriteLogEx(string message, string filename)
        {
            try
            {
                // ToLongTimeString carries no date, so entries from different days in the same
                // file can only be told apart by their order.
                Log.Error("WriteLogEx", string.Format("{0} {1}", DateTime.Now.ToLongTimeString(), message));
                if (string.IsNullOrEmpty(logFolder))
                {
                    SetLogFolder();
                }

                if (!string.IsNullOrEmpty(logFolder))
                {
                    // File.AppendText creates the file when it is missing, so a filename of "sync"
                    // always appends to sync.txt.
                    using (StreamWriter w = File.AppendText(Path.Combine(logFolder, filename + ".txt")))
                    {
                        // The explicit "\r\n" plus WriteLine's own line ending leaves a blank line
                        // between entries.
                        w.WriteLine(string.Format("{0} {1}", DateTime.Now.ToLongTimeString(), message) + "\r\n");
                        w.Flush();
                        w.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("WriteLogEx", ex.Message);
            }
        }

        public void WriteLog(string message)
        {
            try
            {
                Log.Error("WriteLog", message);
                if (string.IsNullOrEmpty(logFolder))
                {
                    SetLogFolder();
                }

                if (!string.IsNullOrEmpty(logFolder))
                {
                    if (!Directory.Exists(logFolder))
                    {
                        Directory.CreateDirectory(logFolder);
                    }
                    
                    var directoryCleaner = new DirectoryCleaner();
                    // The cleaner is given the folder and the *.txt pattern before each new file
                    // is created.
                    directoryCleaner.Process(logFolder, new System.Collections.Generic.List<string> { "*.txt" });

                    // A fresh GUID name gives one file per call, so earlier reports are never
                    // overwritten.
                    using (var w = new StreamWriter(Path.Combine(logFolder, Guid.NewGuid().ToString() + ".txt")))
                    {
                        w.WriteLine(message + "\r\n");
                        // Environment.StackTrace records the call chain at this point, including
                        // this method itself.
                        w.WriteLine(System.Environment.StackTrace);
                        w.Flush();
                        w.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("WriteLog", ex.Message);
            }
        }

        public void WriteContinuousLog(string message, bool includeStack)
        {
            try
            {
                Log.Error("WriteContinuousLog", message);
                if (string.IsNullOrEmpty(logFolder))
                {
                    SetLogFolder();
                }

                if (!string.IsNullOrEmpty(logFolder))
                {
                    if (!Directory.Exists(logFolder))
                    {
                        Directory.CreateDirectory(logFolder);
                    }

                    // The second argument true opens log.txt for appending. Unlike WriteLogEx, no
                    // timestamp is added.
                    using (var w = new StreamWriter(Path.Combine(logFolder, "log.txt"), true))
                    {
                        w.WriteLine(message);
                        if(includeStack) w.WriteLine(System.Environment.StackTrace);
                        w.Flush();
                        w.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("WriteContinuousLog", ex.Message);
            }
        }

        public void CleanLogFolder()
        {
            try
            {
                if (string.IsNullOrEmpty(logFolder))
                {
                    SetLogFolder();
                }

                if (!string.IsNullOrEmpty(logFolder) && Directory.Exists(logFolder))
                {
                    foreach (var filePath in Directory.GetFiles(logFolder))
                    {
                        // Every file in the folder counts, whatever its extension. A file created
                        // 15 days ago is deleted, and one created 13 days ago is kept.
                        if(File.GetCreationTime(filePath) < DateTime.UtcNow.Subtract(new TimeSpan(14, 0, 0, 0)))
                        {
                            File.Delete(filePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("WriteLogEx", ex.Message);
            }
        }
    }
}
