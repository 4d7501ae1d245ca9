/*
 * Collects timestamped debug messages in a StringBuilder while LoggingEnabled is true, timing them
 * with a stopwatch that starts at the first message. AddMessage appends each entry with its
 * elapsed time. StopLogging adds a closing entry, stops the timer and passes the collected text to
 * WriteLog.
 */
using Pelratia.Base.ObjectModel;
using System;
using System.Diagnostics;
using System.Text;

namespace Pelratia.Base
{
    public class DebugLogger : BaseObject
    {
        private StringBuilder debugLog;
        public StringBuilder DebugLog
        {
            get { return debugLog; }
            set
            {
                debugLog = value;
                OnPropertyChanged("DebugLog");
            }
        }

        private Stopwatch stopwatch;
        public Stopwatch Stopwatch
        {
            get { return stopwatch; }
            set
            {
                stopwatch = value;
                OnPropertyChanged("Stopwatch");
            }
        }

        private Boolean loggingEnabled;
        public Boolean LoggingEnabled
        {
            get { return loggingEnabled; }
            set
            {
                if (OnPropertyChanging(loggingEnabled, value))
                {
                    loggingEnabled = value;
                    OnValidateProperty("LoggingEnabled");
                    OnPropertyChanged("LoggingEnabled");
                }
            }
        }

        public DebugLogger()
            : base()
        {
            // Logging starts off, so nothing is recorded until LoggingEnabled is set to true.
            loggingEnabled = false;

            debugLog = new StringBuilder();
        }


        public void StopLogging()
        {
            if (loggingEnabled)
            {
                // Adding the closing message first also creates and starts the stopwatch if the
                // log is still empty, so the Stop call below always has an instance.
                AddMessage("End of Log");

                this.Stopwatch.Stop();

                WriteLog(this.DebugLog);
            }
        }

        public void AddMessage(String message)
        {
            if (loggingEnabled)
            {
                // An empty log marks the first message, which starts timing, and later elapsed
                // times are measured from it. Format G gives the long general form, so 1.5 seconds
                // appears as 0:00:00:01.5000000.
                if (this.DebugLog.ToString() == String.Empty)
                {
                    stopwatch = new Stopwatch();

                    //Start the stopwatch
                    stopwatch.Start();
                }

                this.DebugLog.AppendLine(Environment.NewLine +
                   String.Format("Elapsed Time is {0:G}", this.Stopwatch.Elapsed) +
                   Environment.NewLine +
                   message);

            }
        }

        public static void WriteLog(StringBuilder log)
        {
        }
    }
}
