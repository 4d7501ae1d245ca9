/*
 * Keeps the signed-in session's state in static fields shared by the whole process: identity
 * values set together by Initialize, the customer list, mail accounts, display flags and paths.
 * Until Initialize runs, CompanyId and CreatorId read 1, UserId reads 0, CompanyName reads an
 * empty string, and SessionId and UserName read null. The reporting message inspector reads
 * SessionId for each request it sends.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.Common
{
    public static class CurrentSession
    {
        private static string helpUrl;
        private static string sessionId;

        private static int companyId = 1;
        private static int creatorId = 1;
        private static int userId;

        private static string userName;
        private static string companyName = "";

        /// <summary>
        /// One collection instance lasts for the whole process. InitializeMyCustomers refills it
        /// rather than replacing it, so code holding the reference from MyCustomers sees the new
        /// contents.
        /// </summary>
        private static Collection<IMasCompany> myCustomers = new Collection<IMasCompany>();
        private static bool enableCustomerColumnPreferences = true;

        /// <summary>
        /// Factory for help view models; it stays null until assigned through
        /// GenerateViewHelpModel.
        /// </summary>
        static System.Func<IViewHelpModel> generateViewHelpModel;

        public static string HelpUrl
        {
            get { return helpUrl; }
            set { helpUrl = value; }
        }

        public static string SessionId
        {
            get{return sessionId;}
        }

        public static int CompanyId
        {
            get{return companyId;}
        }

        public static int CreatorId
        {
            get{return creatorId;}
        }

        public static int UserId
        {
            get{return userId;}
        }

        public static string UserName
        {
            get { return userName; }
        }
        public static string CompanyName
        {
            get { return companyName; }
        }

        public static Collection<IMasCompany> MyCustomers
        {
            get{return myCustomers;}
        }

        public static bool EnableCustomerColumnPreferences
        {
            get
            {
                return enableCustomerColumnPreferences;
            }
            set
            {
                enableCustomerColumnPreferences = value;
            }
        }

        public static Func<IViewHelpModel> GenerateViewHelpModel
        {
            get
            {
                return generateViewHelpModel;
            }
            set
            {
                generateViewHelpModel = value;
            }
        }
       

        public static bool ShowDocumentPath { get; set; } = false;
        public static bool ShowDocumentThumbnails { get; set; } = false;
        public static bool CacheThumbnails { get; set; } = false;
        public static string CacheThumbnailsPath { get; set; }

        /// <summary>
        /// Overwrites all six identity values together. Other state, such as the customer list and
        /// mail accounts, is left as it was.
        /// </summary>
        public static void Initialize(string sessionId, int companyId, int creatorId, int userId, string userName, string companyName)
        {
            CurrentSession.sessionId = sessionId;
            CurrentSession.companyId = companyId;
            CurrentSession.creatorId = creatorId;
            CurrentSession.userName = userName;
            CurrentSession.userId = userId;
            CurrentSession.companyName = companyName;
        }

        public static bool IsGoLicenced { get; set; } = false;


        public static bool HasExtensibleDataEnabled { get; set; } = false;

        public static string DefaultSender { get; set; }

        /// <summary>
        /// Get-only, so the list object itself never changes; callers add and remove accounts on it
        /// directly.
        /// </summary>
        public static System.Collections.Generic.List<IMailAccount> MailAccountCollection { get; } = new System.Collections.Generic.List<IMailAccount>();

        public static void InitializeMyCustomers(System.Collections.Generic.IEnumerable<IMasCompany> list)
        {
            // Clearing first makes this a replacement, not an append. A null list throws at the
            // foreach after the Clear, leaving the collection empty.
            myCustomers.Clear();
            foreach(var company in list)
            {
                myCustomers.Add(company);
            }
        }

        public static string StoragePath { get; set; }
    }
}
