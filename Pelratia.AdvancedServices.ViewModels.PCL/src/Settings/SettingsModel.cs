using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.AspBridge;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    /// <summary>
    /// The sign-in options of the settings page: enrolling the device's biometrics or a passcode
    /// stores the signed-in user's credentials in SecureStorage under the keys the login page
    /// reads; removing them deletes those keys. Reset reruns first-time initialisation.
    /// </summary>
    public class SettingsModel : BaseView
    {
        private IAuthenticationManager authenticationManager;
        private DeviceAuthenticationType deviceAuthenticationType;
        private bool biometricsEnrolled;
        private bool passcodeEnrolled;
        private string biometryImage;

        private DelegateCommand<object> reset;
        private DelegateCommand<object> setBiometrics;
        private DelegateCommand<object> removeBiometrics;
        private DelegateCommand<object> setPasscode;
        private DelegateCommand<object> removePasscode;
        private DelegateCommand<object> done;

        public SettingsModel()
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            // ReadEnrolment is async void, so Initialize returns before SecureStorage answers.
            // Until then, the page shows the passcode as not enrolled and biometrics as
            // unavailable.
            ReadEnrolment();
        }

        #region Properties

        /// <summary>
        /// Biometrics are available only when ReadEnrolment mapped the device type to an icon,
        /// which means Face or FingerPrint.
        /// </summary>
        public bool BiometricsAvailable
        {
            get { return !string.IsNullOrEmpty(biometryImage); }
        }

        /// <summary>
        /// The icon of the device's biometry, as on the login page; empty when the device has none.
        /// </summary>
        public string BiometryImage
        {
            get { return biometryImage; }
        }

        public bool EnrolBiometricsVisible
        {
            get { return BiometricsAvailable && !biometricsEnrolled; }
        }

        public bool RemoveBiometricsVisible
        {
            get { return biometricsEnrolled; }
        }

        public bool EnrolPasscodeVisible
        {
            get { return !passcodeEnrolled; }
        }

        public bool RemovePasscodeVisible
        {
            get { return passcodeEnrolled; }
        }

        #endregion

        #region Commands

        public ICommand Reset
        {
            get
            {
                if (reset == null)
                {
                    reset = new DelegateCommand<object>(executeReset);
                }

                return reset;
            }
        }

        public ICommand SetBiometrics
        {
            get
            {
                if (setBiometrics == null)
                {
                    setBiometrics = new DelegateCommand<object>(executeSetBiometrics);
                }

                return setBiometrics;
            }
        }

        public ICommand RemoveBiometrics
        {
            get
            {
                if (removeBiometrics == null)
                {
                    removeBiometrics = new DelegateCommand<object>(executeRemoveBiometrics);
                }

                return removeBiometrics;
            }
        }

        public ICommand SetPasscode
        {
            get
            {
                if (setPasscode == null)
                {
                    setPasscode = new DelegateCommand<object>(executeSetPasscode);
                }

                return setPasscode;
            }
        }

        public ICommand RemovePasscode
        {
            get
            {
                if (removePasscode == null)
                {
                    removePasscode = new DelegateCommand<object>(executeRemovePasscode);
                }

                return removePasscode;
            }
        }

        public ICommand Done
        {
            get
            {
                if (done == null)
                {
                    done = new DelegateCommand<object>(executeDone);
                }

                return done;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads which options are enrolled and which biometry the device offers.
        /// </summary>
        private async void ReadEnrolment()
        {
            try
            {
                // A missing or empty value counts as not enrolled.
                passcodeEnrolled = !string.IsNullOrEmpty(await SecureStorage.GetAsync("passcode"));
                biometricsEnrolled = !string.IsNullOrEmpty(await SecureStorage.GetAsync("biometricenrolled"));

                authenticationManager = DependencyService.Get<IAuthenticationManager>(DependencyFetchTarget.GlobalInstance);
                // The icon is cleared first. With no authentication manager, or a type other than
                // Face or FingerPrint, biometrics stay unavailable.
                biometryImage = null;
                if (authenticationManager != null)
                {
                    deviceAuthenticationType = authenticationManager.GetDeviceAuthenticationType();
                    switch (deviceAuthenticationType)
                    {
                        case DeviceAuthenticationType.Face:
                            biometryImage = "login_camera";
                            break;
                        case DeviceAuthenticationType.FingerPrint:
                            biometryImage = "login_fingerprint";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // This runs after the catch as well, so the page shows whatever was read before a
            // failure.
            RaiseVisibilityChanged();
        }

        private void RaiseVisibilityChanged()
        {
            OnPropertyChanged(nameof(BiometryImage));
            OnPropertyChanged(nameof(EnrolBiometricsVisible));
            OnPropertyChanged(nameof(RemoveBiometricsVisible));
            OnPropertyChanged(nameof(EnrolPasscodeVisible));
            OnPropertyChanged(nameof(RemovePasscodeVisible));
        }

        /// <summary>
        /// Stores the signed-in user's credentials under the keys the login page reads back.
        /// </summary>
        private async Task StoreCredentials()
        {
            var userDetails = MasApplication.Current.UserDetails;

            // Both options share these four keys. Each write waits for the one before it.
            await SecureStorage.SetAsync("username", userDetails.Username);
            await SecureStorage.SetAsync("password", userDetails.Password);
            await SecureStorage.SetAsync("companyid", userDetails.CompanyId.ToString());
            await SecureStorage.SetAsync("webserver", userDetails.Webserver);
        }

        /// <summary>
        /// Credentials are kept while either option still uses them.
        /// </summary>
        private void RemoveCredentialsWhenUnused()
        {
            // The credentials are removed only when neither option is enrolled. Callers must clear
            // their own flag before calling.
            if (!passcodeEnrolled && !biometricsEnrolled)
            {
                SecureStorage.Remove("username");
                SecureStorage.Remove("password");
                SecureStorage.Remove("companyid");
                SecureStorage.Remove("webserver");
            }
        }

        private async void executeSetBiometrics(object arg)
        {
            try
            {
                // authenticationManager stays null until ReadEnrolment has finished. A tap before
                // then shows the unavailable message.
                if (authenticationManager == null || !BiometricsAvailable)
                {
                    MessageWindow.Show(Application.LanguageManager.GetString("LoginBiometricAuthenticationUnavilableMessage"), Application.LanguageManager.GetString("LoginBiometricTypeTitle"), MessageWindowIconEnum.Information);
                    return;
                }

                // The user proves the biometry once before it may sign in for them.
                var title = Application.LanguageManager.GetString("SettingsBiometricEnrolButtonLabel");
                // A failed or cancelled check stores nothing.
                if (await authenticationManager.BiometryAuthentication(title, title))
                {
                    // Credentials are written before the flag. If storing them throws, the flag is
                    // never set and biometrics stay unenrolled.
                    await StoreCredentials();
                    await SecureStorage.SetAsync("biometricenrolled", "true");
                    biometricsEnrolled = true;
                    RaiseVisibilityChanged();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void executeRemoveBiometrics(object arg)
        {
            try
            {
                SecureStorage.Remove("biometricenrolled");
                biometricsEnrolled = false;
                // The biometric flag is already false here, so the credentials go only if no
                // passcode is enrolled either.
                RemoveCredentialsWhenUnused();
                RaiseVisibilityChanged();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Asks for a numeric passcode; the login page compares it as a number.
        /// </summary>
        private async void executeSetPasscode(object arg)
        {
            try
            {
                var title = Application.LanguageManager.GetString("SettingsPasscodeEnrolButtonLabel");
                var entered = await Xamarin.Forms.Application.Current.MainPage.DisplayPromptAsync(title, title, keyboard: Keyboard.Numeric);

                int passcode;
                // Cancel gives null. That, an empty entry, or text that is not an int (the numeric
                // keyboard does not ensure one) leaves the passcode unenrolled.
                if (string.IsNullOrEmpty(entered) || !int.TryParse(entered, out passcode))
                    return;

                await StoreCredentials();
                // The parsed number's text is stored, so leading zeros are dropped: "0042" is
                // stored as "42".
                await SecureStorage.SetAsync("passcode", passcode.ToString());
                passcodeEnrolled = true;
                RaiseVisibilityChanged();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void executeRemovePasscode(object arg)
        {
            try
            {
                SecureStorage.Remove("passcode");
                passcodeEnrolled = false;
                // The passcode flag is already false here, so the credentials go only if
                // biometrics are not enrolled either.
                RemoveCredentialsWhenUnused();
                RaiseVisibilityChanged();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reruns first-time initialisation as the account page does: refused while offline, the
        /// session kept across the cleared database.
        /// </summary>
        private void executeReset(object arg)
        {
            if (Network.FetchStatus() == NetworkStatus.Offline)
            {
                MessageWindow.Show(
                    "A network connection cannot be found.  You cannot rerun first time initialisation.",
                    MessageWindowIconEnum.Stop);
                return;
            }

            // The session is read before the database is cleared and saved after it. In any other
            // order it would be lost.
            var session = Session.Fetch();
            Application.ClearDatabase();
            session.Save();
            // The cached client data and the binding contexts are dropped before initialisation
            // starts again.
            ClientDataCache.Logout();
            BindingContextManager.Clear();

            MasApplication.Current.OnPerformFirstTimeInitialization();
        }

        /// <summary>
        /// No settings page answers an action for Done, so the model leaves the page itself, as the
        /// menu's other pages close: the menu opens when the page is the only one shown.
        /// </summary>
        private void executeDone(object arg)
        {
            // A count of 1 means the settings page is the root of the navigation stack, so there
            // is nothing to pop back to.
            if (WindowManager.navigationPage.Navigation.NavigationStack.Count == 1)
            {
                WindowManager.OpenMenu();
            }
            else
            {
                WindowManager.PopAsync();
            }
        }

        #endregion
    }
}
