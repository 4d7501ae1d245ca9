/*
 * Records one use of a named feature, linked to an application by ApplicationId and to a session
 * by SessionId, with the time it happened. The properties are plain fields with no checks. There
 * is no constructor, so SessionId and Name start null and TimeStamp starts at DateTime.MinValue.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Analytics
{
    public class FeatureUsage : AnalyticsBase
	{
        long applicationId;

        public long ApplicationId
        {
            get { return this.applicationId; }
            set
            {
                this.applicationId = value;
            }
        }

        string sessionId;

        public string SessionId
        {
            get { return this.sessionId; }
            set
            {
                this.sessionId = value;
            }
        }

        string name;

        public string Name
        {
            get { return this.name; }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Non-nullable, unlike the inherited timestamps, so it always holds some value.
        /// </summary>
        DateTime timeStamp;

        public DateTime TimeStamp
        {
            get { return this.timeStamp; }
            set
            {
                this.timeStamp = value;
            }
        }
	}
}
