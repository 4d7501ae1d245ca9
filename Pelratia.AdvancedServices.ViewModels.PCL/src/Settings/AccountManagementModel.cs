/*
 * Account settings view model. It lazily loads the current user's details and mirrors the
 * company's shake-for-feedback setting, writing it back on every change. It also logs out after
 * warning about queued messages, and reruns first-time initialization. The EnableShakeForFeedback
 * setter is the only write path for that setting, so Initialize, LogoutUser and
 * StartFirstTimeStartup persist the flag just by assigning it.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.AspBridge;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    public class AccountManagementModel : DataClient.ViewModel.BaseView
    {
        /// <summary>
        /// Null until UserDetails is first read, and reset to null by LogoutUser so the next read
        /// fetches again.
        /// </summary>
        private UserDetails userDetails;

        private bool enableShakeForFeedback;

        #region UserDetails

        public UserDetails UserDetails
        {
            get
            {
                if (userDetails == null)
                {
                    // Fetched once and cached; the change notification tells bindings that the
                    // value appeared on this first read.
                    userDetails = UserDetails.Fetch();
                    OnPropertyChanged("UserDetails");
                }

                return userDetails;
            }
        }

        #endregion

        public bool EnableShakeForFeedback
        {
            get => enableShakeForFeedback;
            set
            {
                enableShakeForFeedback = value;
                OnPropertyChanged("EnableShakeForFeedback");

                try
                {
                    // Reading UserDetails here loads the details if they are not cached yet; the
                    // flag is stored as the text "True" or "False".
                    var setting = new CompanySetting
                    {
                        CompanyId = UserDetails.CompanyId,
                        SettingName = CompanySetting.ENABLE_SHAKE_FOR_FEEDBACK,
                        SettingValue = enableShakeForFeedback.ToString()
                    };

                    // Delete is called before Save on the same setting object, which carries the
                    // company id and setting name along with the new value.
                    setting.Delete();
                    setting.Save();
                }
                catch (Exception ex)
                {
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // Defaults to false when the company has no cached value; assigning through the
            // property rather than the field also writes the value straight back.
            EnableShakeForFeedback = ClientDataCache.GetCompanySettingToType(CompanySetting.ENABLE_SHAKE_FOR_FEEDBACK, false);
        }

        #region Logout

        private DelegateCommand<object> logout;

        public ICommand Logout
        {
            get
            {
                if (logout == null) { logout = new DelegateCommand<object>(executeLogout); }
                return logout;
            }
        }

        /// <summary>
        /// When queued batch messages exist, the user is asked before logging out, and answering No
        /// leaves the session as it is. The finally block hides the wait dialog on every path,
        /// including a logged exception.
        /// </summary>
        private async void executeLogout(object arg)
        {
            WindowManager.ShowWaitDialog();

            try
            {
                // Queued LogoutSession messages are not counted, so a queue holding only those
                // logs out without a prompt.
                var count =
                    Batch.RetrieveAllPendingMessages()
                        .ItemCollection.Count(
                            p => p.FullyQualifiedName != "Pelratia.AdvancedServices.Core.LogoutSession");

                if (count > 0)
                {
                    // A count of 1 gives "1 item" and a count of 3 gives "3 items".
                    string items = count == 1 ? "item" : "items";

                    if (await MessageWindow.ShowAsync(string.Format(Application.LanguageManager.GetString("LogoutPendingItemsMessage"), count, items), Application.LanguageManager.GetString("LogoutPendingItemsTitle"), Application.LanguageManager.GetString("LogoutPendingItemsYes"), Application.LanguageManager.GetString("LogoutPendingItemsNo")))
                    {
                        LogoutUser();
                    }
                }
                else
                {
                    LogoutUser();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                WindowManager.HideWaitDialog();
            }
        }

        private void LogoutUser()
        {
            // Runs before the logout and before the cache is cleared, so the saved setting uses
            // the outgoing user's company id.
            EnableShakeForFeedback = false;

            MasApplication.Current.Logout();

            userDetails = null;
        }

        #endregion Logout

        #region FirstTimeStartup

        /// <summary>
        /// The manifest hub hides setup when a TmsGo licence exists or its UI version is 2, the
        /// three listed hubs always hide it, and any other identifier shows it. If a case throws,
        /// the error is logged and true is returned.
        /// </summary>
        public bool FirstTimeSetupVisible
        {
            get
            {
                var setupVisable = true;

                try
                {
                    switch (MasApplication.Current.ApplicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            {
                                if (ClientDataCache.TmsGoLicenseExists || ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2) { setupVisable = false; }
                                break;
                            }
                        case "com.pelratia.advancedservices.humanresourceshub":
                        case "com.pelratia.advancedservices.customerserviceshub":
                        case "com.pelratia.advancedservices.inspectionshub":
                            {
                                setupVisable = false;
                                break;
                            }

                        default:
                            {
                                setupVisable = true;
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return setupVisable;
            }
        }

        #region FirstTimeStartup

        private DelegateCommand<object> firstTimeStartup;

        public ICommand FirstTimeStartup
        {
            get
            {
                if (firstTimeStartup == null) { firstTimeStartup = new DelegateCommand<object>(executeFirstTimeStartup); }
                return firstTimeStartup;
            }
        }

        /// <summary>
        /// Only closes the StartupPrompt dialog; the reset itself is done by StartFirstTimeStartup.
        /// </summary>
        private void executeFirstTimeStartup(object arg)
        {
            OnActionCompleted(ViewActionType.CloseDialog, "StartupPrompt");
        }

        public void StartFirstTimeStartup()
        {
            // When offline, a stop message is shown and the method returns before anything is
            // cleared.
            if (Network.FetchStatus() == NetworkStatus.Offline)
            {
                MessageWindow.Show(
                    "A network connection cannot be found.  You cannot rerun first time initialisation.",
                    MessageWindowIconEnum.Stop);
                return;
            }

            // The session is read before the database is wiped and saved back afterwards, so it
            // survives the clear; the cache and binding contexts are reset before initialization
            // starts.
            var session = Session.Fetch();
            Application.ClearDatabase();
            session.Save();
            ClientDataCache.Logout();
            BindingContextManager.Clear();

            MasApplication.Current.OnPerformFirstTimeInitialization();

            EnableShakeForFeedback = false;
        }

        #endregion FirstTimeStartup
    }

    #endregion FirstTimeStartup
}
