using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.AspBridge;
using Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Common.UI;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.DataClient
{
    /// <summary>
    /// The running app's sign-in state: which app it is, how its users sign in, the stored user
    /// and the session. The authenticated navigation page follows its events.
    /// </summary>
    public class MasApplication
    {
        private static MasApplication current;

        private UserDetails userDetails;
        private bool isAuthenticated;

        /// <summary>
        /// Queue id of the pull notification that asked for the running first-time initialisation;
        /// 0 when the user or the app asked for it.
        /// </summary>
        private long firstTimeInitializationQueueId;

        /// <summary>
        /// Raised when a session has been started for the user.
        /// </summary>
        public event EventHandler AuthenticationSuccess;

        /// <summary>
        /// Raised when the user is logged out.
        /// </summary>
        public event EventHandler AuthenticationFailure;

        /// <summary>
        /// Raised when the local data must be downloaded (again).
        /// </summary>
        public event EventHandler PerformFirstTimeInitialization;

        /// <summary>
        /// Built on first use; each app sets its identifier and sign-in method at its start.
        /// </summary>
        public static MasApplication Current
        {
            get
            {
                if (current == null)
                {
                    current = new MasApplication();
                }
                return current;
            }
        }

        public string ApplicationIdentifier { get; set; }

        public AuthenticationMethods AuthenticationMethod { get; set; }

        /// <summary>
        /// The id the device was registered under for push notifications.
        /// </summary>
        public string DeviceId { get; set; }

        public bool IsAuthenticated
        {
            get { return isAuthenticated; }
        }

        /// <summary>
        /// The stored user, read from the database on first use (a new record when none is stored).
        /// </summary>
        public UserDetails UserDetails
        {
            get
            {
                if (userDetails == null)
                {
                    userDetails = UserDetails.Fetch();
                }
                return userDetails;
            }
        }

        /// <summary>
        /// The model that performs the first-time initialisation.
        /// </summary>
        public IStartupModel StartupModel { get; private set; }

        /// <summary>
        /// Keeps the registered model when it is already of this type, so its handlers stay
        /// attached once.
        /// </summary>
        public void RegisterStartupModel<T>() where T : IStartupModel
        {
            if (!(StartupModel is T))
            {
                StartupModel = Activator.CreateInstance<T>();
            }
        }

        /// <summary>
        /// Starts the session the server handed out for the user: every later call carries its id
        /// and company, whose cached data is read afresh. The data is downloaded first when that
        /// never completed.
        /// </summary>
        public void SessionIdDownloaded(int companyId, string sessionId)
        {
            Application.SessionId = sessionId;
            Application.SelectCompany(companyId);
            // What was read before the company was known (the start's theme setting) is dropped.
            ClientDataCache.Logout();
            Application.LogOn(UserDetails.Username, UserDetails.Password, Application.CurrentLanguage);

            UserDetails.CompanyId = companyId;
            UserDetails.Save();

            Pelratia.Base.Analytics.Insights.Login(sessionId, companyId, UserDetails.Username);

            isAuthenticated = true;

            if (!UserDetails.FirstTimeInitialisationCompleted)
            {
                OnPerformFirstTimeInitialization();
            }

            AuthenticationSuccess?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Signs the stored user in again without the login page (background services), through
        /// the sign-in operation of this app's method. Returns when the server has answered.
        /// </summary>
        public void LoginService()
        {
            try
            {
                UserDetails details = UserDetails;
                if (string.IsNullOrEmpty(details.Username))
                {
                    return;
                }

                // This method signs in without the server, as the login page does for it.
                if (AuthenticationMethod == AuthenticationMethods.ManifestHub)
                {
                    SessionIdDownloaded(0, PelratiaGuid.Empty());
                    return;
                }

                if (string.IsNullOrEmpty(details.Password) || string.IsNullOrEmpty(details.Webserver))
                {
                    return;
                }

                UriHelper.WebServer = details.Webserver;
                IAuthenticationService client = ServiceFactory.CreateAuthenticationClient(details.Webserver);
                string device = CompressionManager.ToCompressedString<DeviceInformation>(DeviceInformation.Fetch(ApplicationIdentifier));

                string result;
                switch (AuthenticationMethod)
                {
                    case AuthenticationMethods.Staff:
                        result = client.EndAuthenticateStaff(client.BeginAuthenticateStaff(details.Username, details.Password, device, null, null));
                        break;
                    case AuthenticationMethods.Driver:
                        result = client.EndAuthenticateDriver(client.BeginAuthenticateDriver(details.Username, details.Password, device, null, null));
                        break;
                    case AuthenticationMethods.Subcontractor:
                        result = client.EndAuthenticateSubcontractor(client.BeginAuthenticateSubcontractor(details.Username, details.Password, device, null, null));
                        break;
                    case AuthenticationMethods.EmailAddress:
                        result = client.EndAuthenticateUsingEmailAddress(client.BeginAuthenticateUsingEmailAddress(details.Username, details.Password, device, null, null));
                        break;
                    default:
                        result = client.EndFetchMobileAuthentication(client.BeginFetchMobileAuthentication(details.Username, details.CompanyId, details.Password, device, null, null));
                        break;
                }

                AuthenticationResponse response = CompressionManager.ObjectFromCompressedXml<AuthenticationResponse>(result);
                if (response.ValidSession)
                {
                    UriHelper.WebServer = response.WebServer;
                    UriHelper.ManpackServer = response.ManpackServer;
                    UriHelper.WarehouseServer = response.WarehouseServer;
                    UriHelper.FinancialServer = response.FinancialServer;

                    details.Webserver = UriHelper.WebServer;
                    details.ManpackServerUrl = UriHelper.ManpackServer;
                    details.WarehouseServerUrl = UriHelper.WarehouseServer;
                    details.FinancialServerUrl = UriHelper.FinancialServer;

                    SessionIdDownloaded(response.CompanyId, response.SessionId);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Ends the session: the server is told through the upload queue, the stored password is
        /// dropped so nothing signs in again unasked, and the login page is shown.
        /// </summary>
        public void Logout()
        {
            try
            {
                if (isAuthenticated)
                {
                    BatchItem.QueueSyncEntry(new LogoutSession
                    {
                        CompanyId = Application.CompanyId,
                        SessionID = Application.SessionId,
                        DeviceInformation = DeviceInformation.Fetch(ApplicationIdentifier),
                        LogoutDateTime = DateTime.Now
                    });
                    Pelratia.Base.Analytics.Insights.Logout();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            isAuthenticated = false;

            UserDetails.Password = "";
            if (!UserDetails.IsNew)
            {
                UserDetails.Save();
            }

            Application.Logoff();
            Application.ClearSession();
            Application.SessionId = "";
            ClientDataCache.Logout();
            BindingContextManager.Clear();

            AuthenticationFailure?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Asks for the local data to be downloaded (again).
        /// </summary>
        public void OnPerformFirstTimeInitialization()
        {
            PerformFirstTimeInitialization?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// As asked for by the pull notification of this queue id, which is acknowledged once the
        /// download has completed.
        /// </summary>
        public void OnPerformFirstTimeInitialization(long notifyQueueId)
        {
            firstTimeInitializationQueueId = notifyQueueId;
            OnPerformFirstTimeInitialization();
        }

        /// <summary>
        /// Tells the server that the first-time initialisation a pull notification asked for has
        /// completed.
        /// </summary>
        public void AcknowledgeFirstTimeInitializationPullRequest()
        {
            if (firstTimeInitializationQueueId != 0)
            {
                ServiceFactory.CreateSyncronisationServiceClient().AcknowledgePullNotificationReceivedAsync(firstTimeInitializationQueueId);
                firstTimeInitializationQueueId = 0;
            }
        }

        /// <summary>
        /// Clears the local data, keeping the session, and downloads it again.
        /// </summary>
        public void ReRunFirstTimeInitialization()
        {
            var session = Session.Fetch();
            Application.ClearDatabase();
            session.Save();
            ClientDataCache.Logout();
            BindingContextManager.Clear();

            OnPerformFirstTimeInitialization();
        }
    }
}
