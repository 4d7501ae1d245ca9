/*
 * Records analytics for the app in one static Session. Initialize creates the session and Login
 * fills it in. Each event (session records, exceptions, feature use, feedback, page views) is
 * serialised with CompressionManager and handed to the platform IAnalytics service, which stores
 * it as a queued file. Sync later reads up to five queued files, posts each one to the server
 * method for its type, and deletes those that were sent. The public methods catch their own
 * exceptions, mostly logging them through ErrorLogger, and each recording method does nothing
 * until Initialize has set the session.
 */
using System;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Pelratia.Base.Analytics
{
    public static class Insights
    {
        /// <summary>
        /// The single shared session. It is null until Initialize succeeds, and every recording
        /// method checks it before building an entry.
        /// </summary>
        static Session session;

        public static bool IsInitialized => session != null;

        public static Session Session => session;

        /// <summary>
        /// Creates the first session with the placeholder id "{not logged in}" and then lets the
        /// platform fill in device details. If version is null, the initializer throws before the
        /// assignment, so session keeps its previous value and the error is only logged.
        /// </summary>
        public static void Initialize(long applicationId, Version version)
        {
            try
            {
                session = new Session
                {
                    ApplicationId = applicationId,
                    SessionId = "{not logged in}",
                    ClientVersion = version.ToString(),
                    LoginTime = DateTime.UtcNow,
                    LogoutTime = null
                };
                // Must run after session is assigned, because it passes that object on to the
                // platform service.
                BeginProcssingInternal();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Forwards the current session through OperatingSystemInformation to the platform
        /// IAnalytics service, which fills in the device details.
        /// </summary>
        static void BeginProcssingInternal()
        {
            try
            {
                if (session == null)
                    throw new InvalidOperationException("The session is null!");

                OperatingSystemInformation.InitializeSession(session);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Takes effect only after Initialize. It overwrites the identity fields and login time on
        /// the existing session, then queues the whole Session, which Sync later posts through
        /// SaveSession.
        /// </summary>
        public static void Login(string sessionId, int companyId, string userName)
        {
            try
            {
                if (session != null)
                {
                    session.SessionId = sessionId;
                    session.CompanyId = companyId;
                    session.Username = userName;
                    session.LoginTime = DateTime.UtcNow;

                    EnqueEntry(session);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }

        /// <summary>
        /// Sends a logout for the current session id, then starts a new session that keeps the
        /// application id and client version. IsInitialized therefore stays true, and later events
        /// carry "{not logged in}" until the next Login.
        /// </summary>
        public static void Logout()
        {
            try
            {
                if (session != null) {
                    var applicationId = session.ApplicationId;
                    var version = session.ClientVersion;

                    SendLogout();

                    // Reset the session so that we without restarting it.
                    session = new Session
                    {
                        ApplicationId = applicationId,
                        SessionId = "{not logged in}",
                        ClientVersion = version.ToString(),
                        LoginTime = DateTime.UtcNow,
                        LogoutTime = null
                    };
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Sends the same logout record as Logout but leaves the session object as it is
        /// afterwards.
        /// </summary>
        public static void Stop()
        {
            try
            {
                if (session != null)
                {
                   SendLogout();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Tries to post the logout at once. Only when SendData returns false is the record queued,
        /// and a later Sync maps its type name back to LogoutSession.
        /// </summary>
        static void SendLogout()
        {
            try
            {
                var logout = new SessionLogout
                {
                    SessionId = session.SessionId,
                    LogoutTime = DateTime.UtcNow
                };
                if (!SendData("LogoutSession", CompressionManager.ToCompressedString(logout)))
                {
                    EnqueEntry(logout);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static void Report(Exception ex)
        {
            Report(ex,"");
        }

        /// <summary>
        /// The trace is ex.ToString() with parameters appended directly and no separator, so
        /// parameters "id=7" follow the last stack line unchanged.
        /// </summary>
        public static void Report(Exception ex, string parameters)
        {
            try
            {
                if (session != null) {
                    var ue = new UnhandledException
                    {
                        ApplicationId = session.ApplicationId,
                        SessionId = session.SessionId,
                        TimeStamp = DateTime.UtcNow,
                        TypeOfException = ex.GetType().ToString(),
                        Trace = ex.ToString() + parameters
                    };

                    EnqueEntry(ue);
                }
            }
            catch (Exception internalEx)
            {
                ErrorLogger.WriteLog(internalEx);
            }
        }

        /// <summary>
        /// Ignores null or empty feature names, and ignores any call made before Initialize.
        /// </summary>
        public static void Track(string featureName)
        {
            try
            {
                if (session != null && !string.IsNullOrEmpty(featureName)) { 
                    var feature = new FeatureUsage
                    {
                        ApplicationId = session.ApplicationId,
                        SessionId = session.SessionId,
                        TimeStamp = DateTime.UtcNow,
                        Name = featureName
                    };

                    EnqueEntry(feature);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static void Feedback(string feedbackContent)
        {
            try
            {
                if (session != null) { 
                    var feedback = new Feedback
                    {
                        ApplicationId = session.ApplicationId,
                        SessionId = session.SessionId,
                        TimeStamp = DateTime.UtcNow,
                        Content = feedbackContent
                    };

                    EnqueEntry(feedback);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Maps the type name stored with a queued file to the server method that accepts it. An
        /// unknown name returns "", which Sync treats as undeliverable.
        /// </summary>
        static string GetMethodName(string fileType)
        {
            string methodName = "";

            switch (fileType) {
                case "UnhandledException":
                    methodName = "SaveUnhandledException";
                    break;
                case "FeatureUsage":
                    methodName = "SaveTrackedFeature";
                    break;
                case "Session":
                    methodName = "SaveSession";
                    break;
                case "SessionLogout":
                    methodName = "LogoutSession";
                    break;
                case "Feedback":
                    methodName = "SaveFeedback";
                    break;
                default: // Stops warning!
                    break;
            }

            return methodName;
        }

        /// <summary>
        /// The file name is the type name, then "+", then the local time with slashes and colons
        /// turned into hyphens, then ".xml" (for example "FeatureUsage+...xml"). GetFileType and
        /// GetMethodName depend on that leading type name.
        /// </summary>
        static void EnqueEntry<T>(T instance)
        {
            try
            {
                var serialisedInstance = CompressionManager.ToCompressedString(instance);

                string filename = string.Format("{0}+{1}.xml", typeof(T).Name, DateTime.Now.ToString().Replace("/", "-").Replace(":", "-"));

                DependencyService.Get<IAnalytics>().EnqueEntry(serialisedInstance, filename);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static void Sync()
        {
            // Any exception outside the per-file IOException handler ends the whole pass silently,
            // without logging.
            try
            {
                if (IsInitialized)
                {

                    IAnalytics analytics = DependencyService.Get<IAnalytics>();
                    var fileList = analytics.GetAnalyticsFileList();

                    // Send 5 files at a time...
                    foreach (var filePath in fileList.Take(5))
                    {
                        string method = GetMethodName(analytics.GetFileType(filePath));
                        // A file whose type has no server method goes to the else branch and is
                        // deleted unsent.
                        if (!string.IsNullOrEmpty(method))
                        {
                            try

                            {
                                string data = analytics.ReadAllText(filePath);
                                // A failed send keeps the file so a later Sync can retry it; only
                                // a successful send deletes it.
                                if (SendData(method, data))
                                {
                                    analytics.DeleteAnalyticsFile(filePath);
                                }
                            }
                            catch (System.IO.IOException)
                            {
                                // Nom nom - file in use, do not process.
                            }
                        }
                        else
                        {
                            analytics.DeleteAnalyticsFile(filePath);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns whatever the platform service reports. Any exception is logged and counts as a
        /// failed send, so callers keep or queue the data.
        /// </summary>
        static bool SendData(string method, string data)
        {
            try
            {
                return DependencyService.Get<IAnalytics>().SentData(method, data);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Names the page by its runtime type name. The Title and DefaultTitle fallbacks are
        /// reached only when that name is empty. A null page leaves pageName empty, so nothing is
        /// tracked.
        /// </summary>
        public static void TrackPage(Page page)
        {
            try
            {
                string pageName = "";
                if (page != null)
                {
                    var type = page.GetType();
                    if (type != null && !string.IsNullOrEmpty(type.Name))
                    {
                        pageName = type.Name;
                    }
                    else if (!string.IsNullOrEmpty(page.Title))
                    {
                        pageName = page.Title;
                    }
                    else
                    {
                        var defaultTitleProperty = type.GetRuntimeProperty("DefaultTitle");

                        if (defaultTitleProperty == null)
                        {
                            pageName = string.Format("[NOT LOADED]: {0}",type.Name);
                        }
                        else
                        {
                            pageName = defaultTitleProperty.GetValue((page)).ToString();
                        }
                    }
                }

                if (!string.IsNullOrEmpty(pageName))
                {
                    Track(pageName);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

    }

    /// <summary>
    /// Swallows any exception from the platform service without logging it, so Initialize finishes
    /// even when device details cannot be gathered.
    /// </summary>
    internal static class OperatingSystemInformation
    {
        internal static void InitializeSession(Session session)
        {
            try
            {
                DependencyService.Get<IAnalytics>().InitalisationSession(session);
            }
            catch (Exception)
            {
                // Not a lot we can do here - pretty much never going to happen, but just incase.
            }
        }
    }
}
