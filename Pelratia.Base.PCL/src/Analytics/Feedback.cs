/*
 * Holds a piece of feedback text for an application and session, along with when it was given. The
 * constructor sets both strings to empty and stamps the current time, so a new instance has no
 * null strings. Setters store values without checks or notifications.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.Analytics
{
    public class Feedback : AnalyticsBase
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

        string content;

        public string Content
        {
            get { return this.content; }
            set
            {
                this.content = value;
            }
        }

        DateTime timeStamp;

        public DateTime TimeStamp
        {
            get { return this.timeStamp; }
            set
            {
                this.timeStamp = value;
            }
        }

        public Feedback()
        {
            this.SessionId = "";
            this.Content = "";
            // DateTime.Now yields local time with Kind Local; callers can overwrite it with any
            // other moment.
            this.TimeStamp = DateTime.Now;
        }
	}
}
