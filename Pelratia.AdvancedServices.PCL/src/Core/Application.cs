/*
 * Holds the app's process-wide log-on state as static members: the selected company, user, role,
 * language, fleet and login flags, and routes log messages to ErrorLogger. The two LogOn overloads
 * and InitializeFromSession fill the user and company fields, then call SelectLanguage with the
 * lazily built LanguageManager, and only after that set isLoggedIn. InitializeFromSession also
 * stores the session, initialises CurrentSession and sends a "CompanyChanged" message.
 * SelectCompany, SelectUser and SelectFleet change parts of this state, while ClearCompany,
 * ClearFleet, ClearSession and Logoff reset parts of it. None of these members take a lock.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.TrackerConfiguration;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Common;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
    public static partial class Application
    {
        /// <summary>
        /// Returns a fixed literal; nothing here reads it from the assembly.
        /// </summary>
        public static string SoftwareVersion
        {
            get { return "1.0.0"; }
        }

        /// <summary>
        /// Reads ex.StackTrace and ex.Message, so a null ex throws here rather than in the logger;
        /// the stack trace is written before the message.
        /// </summary>
        public static void WriteLog(Exception ex)
        {
            ErrorLogger.WriteLog("Stack trace: " + ex.StackTrace + Environment.NewLine + "Message:" + ex.Message);
        }

        public static void WriteLog(string message)
        {
            ErrorLogger.WriteLog(message);
        }

        private static int companyId;
        private static string corporateName;
        private static int creatorId;
        private static int userId;

        private static bool isLoggedIn;
        private static bool isPelratia;
        private static int loggedOnCompanyId;
        private static bool loggedOnAsHaulier;
        private static LanguageManager languageManager;
        private static long fleetId;

        private const int NewDatabaseVersion = 89;

        #region State indenendant of log on cycle (e.g. Language)

        public static Collection<Language> SupportedLanguages
        {
            get { return supportedLanguages; }
        }

        public static Collection<LinkedSystem> AccountingSystems
        {
            get { return accountingSystems; }
        }

        public static Collection<LinkedSystem> HaulageSystems
        {
            get { return haulageSystems; }
        }

        #endregion

        #region Current selected state

        public static int CompanyId
        {
            get { return companyId; }
        }

        public static string CompanyCode
        {
            get { return companyCode; }
        }

        public static int GroupId
        {
            get { return groupId; }
        }

        public static string CorporateName
        {
            get { return corporateName; }
            set { corporateName = value; }
        }

        public static int CreatorId
        {
            get { return creatorId; }
        }

        /// <summary>
        /// When creatorId is 1 this falls back to companyId, otherwise it returns creatorId. For
        /// example, creatorId 1 with companyId 500 gives 500, and creatorId 77 gives 77. After
        /// ClearCompany (creatorId 1, companyId 0) it gives 0, and after SelectCompany sets
        /// creatorId to 0 it also gives 0.
        /// </summary>
        public static int HaulierId
        {
            get { return creatorId == 1 ? companyId : creatorId; }
        }

        public static int UserId
        {
            get { return userId; }
        }

        public static string UserName
        {
            get { return userName; }
        }

        public static UserRole UserRole { get { return userRole; } }
        public static string Password { get { return _password; } }

        public static bool IsLoggedIn
        {
            get { return isLoggedIn; }
        }

        /// <summary>
        /// Only clears the flag; user, company, password and session fields keep their values until
        /// ClearSession or a new log-on overwrites them.
        /// </summary>
        public static void Logoff()
        {
            isLoggedIn = false;
        }

        public static bool IsPelratia
        {
            get { return isPelratia; }
        }

        public static string CurrentLanguage
        {
            get { return currentLanguage; }
        }

        public static int LoggedOnCompanyId
        {
            get { return loggedOnCompanyId; }
        }

        public static bool LoggedOnAsHaulier
        {
            get { return loggedOnAsHaulier; }
        }

        public static Collection<MyCustomer> MyCustomers
        {
            get { return myCustomers; }
        }

        public static ObservableCollection<Settings.Company> CompaniesCollection
        {
            get { return companiesCollection; }
        }

        public static ObservableCollection<Settings.User> UserCollection
        {
            get { return userCollection; }
        }

        /// <summary>
        /// Built on first read, and InitializeResource runs only at that point. Later reads return
        /// the same instance unless SelectLanguage assigns another one.
        /// </summary>
        public static LanguageManager LanguageManager
        {
            get
            {
                if (languageManager == null)
                {
                    languageManager = new LanguageManager();
                    languageManager.InitializeResource();
                }
                return languageManager;
            }
        }

        public static bool LicencedForTMS { get; set; }

        public static int MaxUsers { get; set; }
        public static int MaxVehicles { get; set; }

        public static bool DocumentAttachmentsInSetups { get; set; }
        public static bool CustomerWebAccess { get; set; }

        public static string SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        /// <summary>
        /// Empties the user name and resets the company through ClearCompany. isLoggedIn, userId,
        /// the password and the session id are left unchanged.
        /// </summary>
        public static void ClearSession()
        {
            userName = "";
            ClearCompany();
        }

        /// <summary>
        /// On the first read the URI is built from UriHelper.WebServer and cached, so later changes
        /// to WebServer are not picked up. Assigning null through the setter makes the next read
        /// rebuild it.
        /// </summary>
        public static Uri ReportServiceUri
        {
            get
            {
                if (reportServiceUri == null)
                {
                    var uriString = UriHelper.WebServer + "/Pelratia.AdvancedServices.Reports.Web/ReportService.svc";
                    reportServiceUri = new Uri(uriString, UriKind.RelativeOrAbsolute);
                }
                return reportServiceUri;
            }
            set
            {
                reportServiceUri = value;
            }
        }

        /// <summary>
        /// Always returns the first supported language; with an empty collection the Collection
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static Language SelectedLanguage
        {
            get { return supportedLanguages[0]; }
        }

        #endregion

        public static bool RequiresSession { get { return requiresSession; } set { requiresSession = value; } }

        /// <summary>
        /// This overload sets isPelratia to true for every caller and does not touch userId or
        /// companyId.
        /// </summary>
        public static void LogOn(string userName, string password, string regionCode)
        {
            Application.userName = userName;
            _password = password;
            currentLanguage = regionCode;
            // The regionCode stored on the line above is overwritten here, so currentLanguage
            // always ends as "en-GB" after this overload.
            currentLanguage = "en-GB";

            isPelratia = true;

            // Reading the LanguageManager property here creates it if needed, so the language
            // manager is registered before IsLoggedIn turns true.
            SelectLanguage(LanguageManager);
            isLoggedIn = true;
        }

        public static Employee LoggedInEmployee { get { return loggedInEmployee; } }

        public static void LogOn(Employee employee)
        {
            loggedInEmployee = employee;
            userName = employee.UserName;
            // userId is taken from the employee, but companyId and creatorId are left as they
            // were.
            userId = (int)employee.Id;
            _password = employee.Password;
            currentLanguage = "en-GB";
            currentLanguage = "en-GB";

            // Company ids 1 and 38058 are the only ones that set isPelratia; every other employee
            // has it cleared.
            if (employee.CompanyId == 1 || employee.CompanyId == 38058)
                isPelratia = true;
            else
                isPelratia = false;

            SelectLanguage(LanguageManager);
            isLoggedIn = true;
        }

        public static void RedirectToAccessDenied()
        {
        }

        public static AspBridge.Session Session { get { return session; } }

        public static void InitializeFromSession(AspBridge.Session session)
        {
            // An empty session marks the user logged off and returns without touching the rest of
            // the state.
            if (session.SessionVariables.Count == 0)
            {
                // Only the login flag changes; company, user and session fields from any earlier
                // log-on stay in place.
                isLoggedIn = false;
                RedirectToAccessDenied();
                return;
            }
            else
                try
                {
                    // int.Parse throws on a missing or non-numeric value, and the catch below
                    // handles it the same way as a malformed LoggedOnAccount.
                    companyId = int.Parse(session["CompanyID"]);
                    companyCode = session["CompanyCode"];
                    creatorId = int.Parse(session["CreatorID"]);
                    if (string.IsNullOrEmpty(applicationDetails.CompanyName))  // if this has been set from web service call then leave for speed, othewise find it here for admin pages etc.
                        applicationDetails.CompanyName = session["UserCompanyName"];
                    userId = int.Parse(session["UserID"]);
                    userName = session["Username"];
                    currentLanguage = "en-GB";
                    userRole = session.UserRole;
                    var info = session["LoggedOnAccount"];
                    // LoggedOnAccount is expected as "bool|int", e.g. "True|42" gives
                    // loggedOnAsHaulier true and loggedOnCompanyId 42. A value without a '|'
                    // throws; the catch below logs it and marks the user logged off, leaving
                    // earlier fields already assigned.
                    loggedOnAsHaulier = bool.Parse(info.Split('|')[0]);
                    // The string is split a second time here; any text after a second '|' is
                    // ignored.
                    loggedOnCompanyId = int.Parse(info.Split('|')[1]);
                }
                catch (Exception ex)
                {
                    WriteLog(ex);
                    isLoggedIn = false;
                    RedirectToAccessDenied();
                    return;
                }

            // Runs only when the session parse above succeeded; the sender is the session's
            // company code and the argument is the creator id.
            MessagingCenter.Send<string, int>(session["CompanyCode"], "CompanyChanged", creatorId);

            SelectLanguage(LanguageManager);
            isLoggedIn = true;

            // The session object is stored only after a successful parse. CurrentSession receives
            // the separately assigned sessionId field, not a value read from this session.
            Application.session = session;
            CurrentSession.Initialize(sessionId, companyId, creatorId, userId, userName, applicationDetails.CompanyName);

            // Driver manifest notifications are triggered only when the cached company setting
            // "FetchLoadsByDriverManifests" reads as true.
            if (ClientDataCache.GetCompanySettingToType<bool> ("FetchLoadsByDriverManifests"))
            {
                DriverNotificationManager.OnManifestStatusChanged();
            }
        }

        /// <summary>
        /// Changes only the user id and name; the password, role and login flag stay as they were.
        /// </summary>
        public static void SelectUser(User user)
        {
            userId = (int)user.Id;
            userName = user.UserName;
        }

        /// <summary>
        /// Resetting creatorId to 0 makes HaulierId return 0 until creatorId is set again.
        /// </summary>
        public static void SelectCompany(int companyId)
        {
            Application.companyId = companyId;
            creatorId = 0;
        }

        /// <summary>
        /// Writes onto the shared ApplicationDetails object, so every reader of ApplicationDetails
        /// sees the new company name, address and contact details. FleetName is left unchanged.
        /// </summary>
        public static void SelectCompany(int companyId, ActiveCompanyDetails companyDetails)
        {
            Application.companyId = companyId;
            ApplicationDetails.CompanyName = companyDetails.CompanyName;
            ApplicationDetails.Address = companyDetails.Address;
            ApplicationDetails.ContactDetails = companyDetails.ContactDetails;
            creatorId = 0;
        }

        public static void SelectLanguage(LanguageManager languageManager)
        {
            Application.languageManager = languageManager;
            CurrentLanguageManager.SetLanguageManager(languageManager);
        }

        /// <summary>
        /// Clears first and then adds each item in order. If list is null, the collection is
        /// already empty when foreach throws.
        /// </summary>
        public static void LoadMyCustomers(IEnumerable<MyCustomer> list)
        {
            myCustomers.Clear();
            foreach (var customer in list)
                myCustomers.Add(customer);
        }

        /// <summary>
        /// Sets creatorId to 1, so HaulierId falls back to companyId, which is now 0. The address
        /// is replaced with a new empty Address rather than set to null.
        /// </summary>
        public static void ClearCompany()
        {
            companyId = 0;
            ApplicationDetails.CompanyName = "";
            ApplicationDetails.Address = new Address();
            ApplicationDetails.ContactDetails = "";
            creatorId = 1;
        }

        /// <summary>
        /// Stores the id in the static field and the name on the shared ApplicationDetails;
        /// ClearFleet resets both.
        /// </summary>
        public static void SelectFleet(long fleetId, string name)
        {
            Application.fleetId = fleetId;
            ApplicationDetails.FleetName = name;
        }

        public static void ClearFleet()
        {
            fleetId = 0;
            ApplicationDetails.FleetName = "";
        }

        public static long FleetId { get { return fleetId; } }

        /// <summary>
        /// Returns the same shared instance on every read; the company and fleet methods mutate it
        /// in place instead of replacing it.
        /// </summary>
        public static ActiveCompanyDetails ApplicationDetails
        {
            get
            {
                return applicationDetails;
            }
        }

        /// <summary>
        /// Fixed to false in this client-side build.
        /// </summary>
        public static bool IsRunningOnServer()
        {
            return false;
        }

        /// <summary>
        /// Resolves IDbFactory through DependencyService on every read, with no caching, so the
        /// platform must have registered an implementation before this is used.
        /// </summary>
        public static string DatabasePath { get { return DependencyService.Get<IDbFactory>().DatabasePath; } }
    }
}
