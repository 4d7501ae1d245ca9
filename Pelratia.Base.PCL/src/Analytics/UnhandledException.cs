/*
 * Error record queued by Insights.Report, holding the exception type, trace and session; both
 * strings start empty.
 */
using System;
namespace Pelratia.Base.Analytics
{
    public class UnhandledException : AnalyticsBase
    {
        public long ApplicationId { get; set; }
        public string SessionId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string TypeOfException { get; set; }
        public string Trace { get; set; }

        public UnhandledException()
        {
            TypeOfException = "";
            Trace = "";
        }
    }
}
