using System;

namespace Pelratia.Base
{
    /// <summary>
    /// The platform's analytics queue and sender, registered with the DependencyService and used
    /// by Insights.
    /// </summary>
    public interface IAnalytics
    {
        void EnqueEntry(string instance, string name);

        String[] GetAnalyticsFileList();

        string GetFileType(string file);

        string ReadAllText(string file);

        void DeleteAnalyticsFile(string file);

        void InitalisationSession(Pelratia.Base.Analytics.Session session);

        bool SentData(string method, string data);
    }
}
