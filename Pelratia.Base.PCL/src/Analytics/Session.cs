/*
 * Session holds the identity, timing and device details of one analytics session, and
 * SessionLogout is the smaller record sent when a session ends. The constructors set every string
 * property to "" and Location to GeoPoint.Null.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.Spatial;

namespace Pelratia.Base.Analytics
{
    public class Session : AnalyticsBase
    {
        public long ApplicationId { get; set; }
        public string SessionId { get; set; }
        public string Username { get; set; }
        public int CompanyId { get; set; }

        public string ClientVersion { get; set; }
        
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Null while the session is open; Insights sets it to null when it creates a session.
        /// </summary>
        public DateTime? LogoutTime { get; set; }

        
        // Automatically Collected Properties
        public string ClientIPAddress { get; set; }
        /// <summary>
        /// Defaults to GeoPoint.Null, whose HasValue is false until a latitude or longitude is set.
        /// </summary>
        public GeoPoint Location { get; set; }

        public string Architecture { get; set; }
        public string FrameworkSPVersion { get; set; }
        public string FrameworkVersion { get; set; }
        public string LocaleThread { get; set; }
        public string LocaleUi { get; set; }

        public string Manufacturer { get; set; }
        public string Model { get; set; }

        public int NumberOfProcessors { get; set; }
        public int NumberOfScreens { get; set; }
        public int OSBit { get; set; }
        public string OSVersion { get; set; }
        public string SPVersion { get; set; }
        public string Platform { get; set; }
        public int ProductInfo { get; set; }
        public int ProductType { get; set; }

        public int ScreenDPI { get; set; }
        public int ScreenResHeight { get; set; }
        public int ScreenResWidth { get; set; }

        public long TotalPhysMemory { get; set; }

        /// <summary>
        /// Neither list is set by the constructor, so both stay null unless assigned.
        /// </summary>
        public List<UnhandledException> UnhandledExceptionCollection { get; set; }
        public List<FeatureUsage> FeatureUsageCollection { get; set; }

        public Session()
        {
            SessionId = "";
            Username = ""; 
            ClientVersion = "";
            ClientIPAddress = "";
            Location = GeoPoint.Null;

            Architecture = "";
            FrameworkSPVersion = "";
            FrameworkVersion = "";
            LocaleThread = "";
            LocaleUi = "";
            Manufacturer = "";
            Model = "";
            OSVersion = "";
            SPVersion = "";
            Platform = "";
        }

    }

    public class SessionLogout : AnalyticsBase
    {
        public string SessionId { get; set; }
        public DateTime LogoutTime { get; set; }

        public SessionLogout()
        {
            SessionId = "";
            // Defaults to the current UTC time; Insights.SendLogout sets it again when building
            // the record.
            LogoutTime = DateTime.UtcNow;
        }
    }
}
