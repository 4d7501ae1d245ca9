/*
 * Backs a login page. It collects a username, password and company id, picks the authentication
 * service call from MasApplication.Current.AuthenticationMethod, and applies the compressed
 * response to UriHelper and the saved UserDetails before passing the session to MasApplication.
 * The constructor pre-fills the inputs from saved UserDetails and starts
 * InitiateAuthenticationOptions, which reads SecureStorage to choose between the options panel and
 * the password form. Passcode and biometric login both reload the stored credentials through
 * RetriveStoragedUserCredentials and then run the same executeLogin path as the password form.
 * Each login attempt builds a fresh AuthenticationServiceClient whose completion events lead into
 * ProcessAuthenticationResponse or ProcessAuthenticationError. A hidden ten-tap gesture, guarded
 * by an unlock dialog, removes every SecureStorage key read here and falls back to the password
 * form.
 */
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Net;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.AspBridge;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Settings
{
    /// <summary>
    /// View model for the login page. OnPropertyChanged, OnPropertyChanging, the broken business
    /// rule calls, HasErrors, OnActionCompleted and NotifyError are not declared here, so they come
    /// from BaseView or its bases.
    /// </summary>
    public class LoginModel : BaseView
    {
        #region "Private Variables"
        /// <summary>
        /// Replaced on every login attempt in executeLogin. The previous instance's completion
        /// handlers are detached first, so a reply to an earlier attempt does not run this model's
        /// handlers.
        /// </summary>
        private AuthenticationServiceClient authenticationServiceClient;

        /// <summary>
        /// Resolved only after InitiateAuthenticationOptions finds a stored username, and null
        /// otherwise. executeRunBiometric treats null as biometrics being unavailable.
        /// </summary>
        private IAuthenticationManager authenticationManager;
        /// <summary>
        /// Set together with authenticationManager. It picks the biometric title, description and
        /// image in InitiateAuthenticationOptions.
        /// </summary>
        private DeviceAuthenticationType deviceAuthenticationType;
        #endregion

        #region "Private Vaiables - Login Inputs"

        /// <summary>
        /// Bound login inputs. executeLogin and the saved UserDetails read the backing fields
        /// directly, not the properties.
        /// </summary>
        private string username;
        private string password;
        /// <summary>
        /// Kept as text so the form can hold whatever was typed. executeLogin parses it only when
        /// the method is SatNavMobile.
        /// </summary>
        private string companyId;
        /// <summary>
        /// Endpoint for the authentication call. RetriveStoragedUserCredentials fills it from
        /// SecureStorage, and executeLogin hands it to UriHelper.WebServer and
        /// UserDetails.Webserver.
        /// </summary>
        private string webServer = "";
        /// <summary>
        /// Server address typed by the user. executeAddLogin turns it into a saved LoginUrl.
        /// </summary>
        private string newWebServer = "";
        /// <summary>
        /// Image name chosen from the application identifier in the constructor.
        /// </summary>
        private string iconSource;

        /// <summary>
        /// Starts every input as an empty string, then overwrites the inputs with saved UserDetails
        /// when they exist. After that it sets company-id visibility, the icon and the login
        /// options.
        /// </summary>
        public LoginModel()
        {
            username = "";
            password = "";
            companyId = "";
            LoginUrlCollection = LoginUrlCollection.Fill();

            if (MasApplication.Current.UserDetails != null)
            {
                username = MasApplication.Current.UserDetails.Username;
                // A saved CompanyId of 0 counts as not set, so the field stays empty instead of
                // showing "0".
                if (MasApplication.Current.UserDetails.CompanyId != 0)
                {
                    companyId = MasApplication.Current.UserDetails.CompanyId.ToString();
                }
                password = MasApplication.Current.UserDetails.Password;

            }

            // Only SatNavMobile shows the company id field. The four methods listed next hide it,
            // and any other method leaves the field's default of false.
            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.SatNavMobile)
            {
                CompanyIdVisibility = true;
            }
            else if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.ProfleextMobile ||
                MasApplication.Current.AuthenticationMethod == AuthenticationMethods.DriverTrainingMobile ||
                MasApplication.Current.AuthenticationMethod == AuthenticationMethods.SpectraTrak ||
                MasApplication.Current.AuthenticationMethod == AuthenticationMethods.SpectraTrakHumanResources)
            {
                CompanyIdVisibility = false;
            }

            // This identifier is also the only one that gets a system notification after a
            // successful login in ProcessAuthenticationResponse.
            if(MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.locationtracker")
            {
                WindowManager.ShowToast(Application.LanguageManager.GetString("SyncedLoginsEnabled"), ToastLength.Long);
            }

            // Each known identifier maps to a literal icon name. Any other identifier takes the
            // string resource keyed "check" from ResourceHelper instead of the literal.
            switch (MasApplication.Current.ApplicationIdentifier)
            {
                case "com.pelratia.advancedservices.behaviourhub":
                    IconSource = "behaviour";
                    break;
                case "com.pelratia.advancedservices.manifesthub":
                    IconSource = "manifests";
                    break;
                case "com.pelratia.advancedservices.drivertraininghub":
                    IconSource = "training";
                    break;
                case "com.pelratia.advancedservices.locationtracker":
                    IconSource = "mtsmart";
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    IconSource = "subcontractors";
                    break;
                case "com.pelratia.advancedservices.customerserviceshub":
                    IconSource = "trackandtrace";
                    break;
                case "com.pelratia.advancedservices.applicationhub":
                    IconSource = "tracking";
                    break;
                case "com.pelratia.advancedservices.inspectionshub":
                    IconSource = "vehiclechecks";
                    break;
                case "com.pelratia.advancedservices.humanresourceshub":
                    IconSource = "humanresources";
                    break;
                case "com.pelratia.advancedservices.satnavhub":
                    IconSource = "navigation";
                    break;
                case "com.pelratia.advancedservices.compliance":
                    IconSource = "check";
                    break;
                default:
                    IconSource = ResourceHelper.GetResource<string>("check");
                    break;
            }

            // Fire-and-forget. This async void returns at its first await, so the visibility flags
            // can change after the constructor has finished; bindings pick them up through their
            // change notifications.
            InitiateAuthenticationOptions();


        }

        #region biometric authentication
        /// <summary>
        /// async void, so any exception must be caught here. Everything is logged and swallowed;
        /// a failed read falls back to the password form.
        /// </summary>
        private async void InitiateAuthenticationOptions()
        {
            try
            {
                string biometryName = null;

                // SecureStorage.GetAsync returns null for a missing key, and the IsNullOrEmpty
                // checks below depend on that.
                string localUser = await SecureStorage.GetAsync("username");
                await SecureStorage.GetAsync("password");
                string localPasscode = await SecureStorage.GetAsync("passcode");
                string biometrickeyAdded = await SecureStorage.GetAsync("biometricenrolled");

                // A stored username marks that credentials were saved. Without one, neither
                // passcode nor biometric login could restore anything, so only the password form
                // is offered.
                if (string.IsNullOrEmpty(localUser))
                {
                    BiometricAuthenticationAvailable = false;
                    PasscodeLoginAvailable = false;
                    PasswordLoginVisible = true;
                    return;
                }
                // Resolved only once stored credentials exist, so on a device with nothing saved
                // this stays null.
                authenticationManager = DependencyService.Get<IAuthenticationManager>(DependencyFetchTarget.GlobalInstance);
                deviceAuthenticationType = authenticationManager.GetDeviceAuthenticationType();
                // The biometricenrolled key gates every biometric setting. Without it
                // BiometricLoginEnabled is not set and BiometricAuthenticationAvailable keeps its
                // default of false.
                if (!string.IsNullOrEmpty(biometrickeyAdded))
                {
                    BiometricLoginEnabled = true;
                    switch (deviceAuthenticationType)
                    {

                        // The Face and FingerPrint cases differ in their strings and image. The
                        // FingerPrint case also makes the password form visible.
                        case DeviceAuthenticationType.Face:
                            BiometricAuthenticationAvailable = true;
                            if (Device.RuntimePlatform is Device.iOS)
                            {
                                biometryName = Application.LanguageManager.GetString("LoginAppleCameraAuthentication");
                            }
                            else
                            {
                                biometryName = Application.LanguageManager.GetString("LoginAndroidCameraAuthentication");
                            }
                            biometricImageSource = "login_camera";
                            break;
                        case DeviceAuthenticationType.FingerPrint:
                            BiometricAuthenticationAvailable = true;
                            if (Device.RuntimePlatform is Device.iOS)
                            {
                                biometryName = Application.LanguageManager.GetString("LoginAppleFingerprintAuthentication");
                            }
                            else
                            {
                                biometryName = Application.LanguageManager.GetString("LoginAndroidFingerprintAuthentication");
                            }
                            biometricImageSource = "login_fingerprint";
                            PasswordLoginVisible = true;
                            break;

                        // With no usable biometry, biometryName stays null. string.Format then
                        // puts an empty string in its place in the description below.
                        default: // DeviceAuthenticationType.none or anything else...
                            BiometricAuthenticationAvailable = false;
                            break;
                    }

                    BiometricAuthenticationTypeTitle = biometryName;
                    // The localized text is used as a format string, with the biometry name as its
                    // only argument.
                    BiometricAuthenticationTypeDescription = string.Format(Application.LanguageManager.GetString("LoginBiometricDescription"), biometryName);
                }

                // Any non-empty stored passcode turns on the passcode option, whatever the
                // biometric outcome.
                if (!string.IsNullOrEmpty(localPasscode))
                {
                    PasscodeLoginAvailable = true;
                }
                // Both branches set LoginOptionsVisible, so the options panel appears whenever
                // biometric or passcode login is available; passcodeLoginEnabled only affects
                // which branch is taken. For example, biometric false and passcode true takes the
                // second branch and shows the options, while both false shows the password form.
                if (biometricAuthenticationAvailable && passcodeLoginAvailable && !passcodeLoginEnabled)
                {
                    LoginOptionsVisible = true;
                }
                else if (biometricAuthenticationAvailable || passcodeLoginAvailable)
                {
                    LoginOptionsVisible = true;
                }
                else
                {
                    PasswordLoginVisible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                PasswordLoginVisible = true;
            }
        }

        #endregion
        #endregion

        #region "Properties"

        /// <summary>
        /// Raises a notification on every set, even when the value is unchanged.
        /// RetriveStoragedUserCredentials uses this setter so the form shows the restored name.
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
                OnPropertyChanged("Username");
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// RetriveStoragedUserCredentials writes the backing field instead of this setter. A
        /// restored company id therefore reaches executeLogin without a change notification to the
        /// form.
        /// </summary>
        public string CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                companyId = value;
                OnPropertyChanged("CompanyId");
            }
        }

        /// <summary>
        /// Written in this class only from SecureStorage. executeLogin reads the backing field for
        /// both UserDetails and UriHelper.
        /// </summary>
        public string WebServer
        {
            get
            {
                return webServer;
            }
            set
            {
                webServer = value;
                OnPropertyChanged("WebServer");
            }
        }

        /// <summary>
        /// The field and its notification are updated only when OnPropertyChanging returns true for
        /// the old and new values.
        /// </summary>
        public string IconSource
        {
            get
            {
                return iconSource;
            }
            set
            {

                if (OnPropertyChanging(iconSource, value))
                {
                    iconSource = value;
                    OnPropertyChanged("IconSource");
                }
            }
        }

        #region "IsVisible Properties"
        /// <summary>
        /// Backing field for PasswordLoginVisible, declared apart from its property.
        /// </summary>
        private bool passwordLoginVisible;

        private bool passcodeLoginAvailable;
        /// <summary>
        /// True when a passcode is stored in SecureStorage. dialog_Closed clears it after the keys
        /// are removed.
        /// </summary>
        public bool PasscodeLoginAvailable
        {
            get
            {
                return passcodeLoginAvailable;
            }
            set
            {
                passcodeLoginAvailable = value;
                OnPropertyChanged(nameof(PasscodeLoginAvailable));
            }
        }

        private bool biometricAuthenticationAvailable;
        /// <summary>
        /// Guarded by OnPropertyChanging like IconSource. InitiateAuthenticationOptions sets it
        /// only when the biometricenrolled key exists and the device reports Face or FingerPrint.
        /// </summary>
        public bool BiometricAuthenticationAvailable
        {
            get
            {
                return biometricAuthenticationAvailable;
            }
            set
            {
                if (OnPropertyChanging(biometricAuthenticationAvailable, value))
                {
                    biometricAuthenticationAvailable = value;
                    OnPropertyChanged(nameof(BiometricAuthenticationAvailable));
                }
            }
        }

        /// <summary>
        /// Computed from the two availability fields, with no backing field of its own, so it
        /// raises no notification when they change; dialog_Closed raises it by hand. It is true
        /// when at least one of the two is available, so passcode-only gives true.
        /// </summary>
        public bool MultipleLoginOptionsAvailable
        {
            get
            {
                if (!biometricAuthenticationAvailable && !passcodeLoginAvailable)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Read only in the first test of InitiateAuthenticationOptions' final choice of panel.
        /// </summary>
        private bool passcodeLoginEnabled;
        public bool PasscodeLoginEnabled
        {
            get
            {
                return passcodeLoginEnabled;
            }
            set
            {
                passcodeLoginEnabled = value;
                OnPropertyChanged(nameof(PasscodeLoginEnabled));
            }
        }

        /// <summary>
        /// Set to true whenever the biometricenrolled key exists, even when the device then reports
        /// no usable biometry type.
        /// </summary>
        private bool biometricLoginEnabled;
        public bool BiometricLoginEnabled
        {
            get
            {
                return biometricLoginEnabled;
            }
            set
            {
                biometricLoginEnabled = value;
                OnPropertyChanged(nameof(BiometricLoginEnabled));
            }
        }

        /// <summary>
        /// Passed as the second argument to BiometryAuthentication in executeRunBiometric.
        /// </summary>
        private string biometricAuthenticationTypeDescription;
        public string BiometricAuthenticationTypeDescription
        {
            get
            {
                return biometricAuthenticationTypeDescription;
            }
            set
            {
                biometricAuthenticationTypeDescription = value;
                OnPropertyChanged(nameof(BiometricAuthenticationTypeDescription));
            }
        }

        /// <summary>
        /// Guarded by OnPropertyChanging. InitiateAuthenticationOptions assigns the backing field
        /// directly to "login_camera" or "login_fingerprint".
        /// </summary>
        private string biometricImageSource;
        public string BiometricImageSource
        {
            get
            {
                return biometricImageSource;
            }
            set
            {
                if (OnPropertyChanging(biometricImageSource, value))
                {
                    biometricImageSource = value;
                    OnPropertyChanged(nameof(BiometricImageSource));
                }
            }
        }

        /// <summary>
        /// Placed into the LoginBiometricTypeLabel text to build the first argument of
        /// BiometryAuthentication.
        /// </summary>
        private string biometricAuthenticationTypeTitle;
        public string BiometricAuthenticationTypeTitle
        {
            get
            {
                return biometricAuthenticationTypeTitle;
            }
            set
            {
                biometricAuthenticationTypeTitle = value;
                OnPropertyChanged(nameof(BiometricAuthenticationTypeTitle));
            }
        }

        /// <summary>
        /// Set to true by InitiateAuthenticationOptions on the no-credentials, no-options and
        /// exception paths, and by the FingerPrint case.
        /// </summary>
        public bool PasswordLoginVisible
        {
            get
            {
                return passwordLoginVisible;
            }
            set
            {
                passwordLoginVisible = value;
                OnPropertyChanged(nameof(PasswordLoginVisible));
            }
        }

        private bool passcodeValid;
        public bool PasscodeValid
        {
            get
            {
                return passcodeValid;
            }
            set
            {
                passcodeValid = value;
                OnPropertyChanged("passcodeValid");
            }
        }

        /// <summary>
        /// Nullable so that an empty entry can be told apart from 0. executePasscodeLogin rejects
        /// null before comparing.
        /// </summary>
        private int? passcode;
        public int? Passcode
        {
            get
            {
                return passcode;
            }
            set
            {
                passcode = value;
                OnPropertyChanged("Passcode");
            }
        }

        /// <summary>
        /// Not set during start-up; only executeShowPasscodeLogin turns it on and
        /// executeShowLoginOptions turns it off.
        /// </summary>
        private bool passcodeLoginVisible;
        public bool PasscodeLoginVisible
        {
            get
            {
                return passcodeLoginVisible;
            }
            set
            {
                passcodeLoginVisible = value;
                OnPropertyChanged(nameof(PasscodeLoginVisible));
            }
        }

        /// <summary>
        /// The show commands swap this flag with the password or passcode form flags, so one panel
        /// is shown at a time.
        /// </summary>
        private bool loginOptionsVisible;
        public bool LoginOptionsVisible
        {
            get
            {
                return loginOptionsVisible;
            }
            set
            {
                loginOptionsVisible = value;
                OnPropertyChanged(nameof(LoginOptionsVisible));
            }
        }

        private bool debugInputsVisibile;
        public bool DebugInputsVisibile
        {
            get
            {
                {
                    return debugInputsVisibile;
                }
            }
            set
            {
                debugInputsVisibile = value;
                OnPropertyChanged("WebserverPickerVisible");
            }
        }

        /// <summary>
        /// Set once in the constructor from the authentication method.
        /// </summary>
        private bool companyIdVisibility;
        public bool CompanyIdVisibility
        {
            get
            {
                return companyIdVisibility;
            }
            set
            {
                companyIdVisibility = value;
                OnPropertyChanged(nameof(CompanyIdVisibility));
            }
        }
        #endregion

        /// <summary>
        /// Saved server entries. executeAddLogin adds to it after saving each new entry.
        /// </summary>
        private LoginUrlCollection loginUrlCollection;
        public LoginUrlCollection LoginUrlCollection
        {
            get
            {
                return loginUrlCollection;
            }
            set
            {
                loginUrlCollection = value;
                OnPropertyChanged("LoginUrlCollection");
            }
        }

        public string NewWebServer
        {
            get
            {
                return newWebServer;
            }
            set
            {
                newWebServer = value;
                OnPropertyChanged("NewWebServer");
            }
        }

        private LoginUrl selectedWebserver;
        public LoginUrl SelectedWebserver
        {
            get
            {
                return selectedWebserver;
            }
            set
            {
                selectedWebserver = value;
                OnPropertyChanged("SelectedWebserver");
            }
        }

        /// <summary>
        /// Each command is created on the first get and cached, so later gets return the same
        /// instance. The other commands below follow the same pattern.
        /// </summary>
        private DelegateCommand<object> addLogin;
        public ICommand AddLogin
        {
            get
            {
                if (addLogin == null)
                {
                    addLogin = new DelegateCommand<object>(executeAddLogin);
                }
                return addLogin;
            }
        }

        /// <summary>
        /// Saves the new entry before adding it to the in-memory collection. It then shows a toast
        /// and reports a CHANGED action tagged "LoginCreated" through OnActionCompleted.
        /// </summary>
        private void executeAddLogin(object arg)
        {
            LoginUrl webserver = new LoginUrl(newWebServer, false);
            webserver.Save();


            LoginUrlCollection.Add(webserver);
            WindowManager.ShowToast(Application.LanguageManager.GetString("LoginWebserverUrlCreated"));
            OnActionCompleted(ViewActionType.CHANGED, "LoginCreated");
        }

        #region "Login"
        private DelegateCommand<object> login;
        public ICommand Login
        {
            get
            {
                if (login == null)
                {
                    login = new DelegateCommand<object>(executeLogin);
                }

                return login;
            }
        }

        /// <summary>
        /// Shared end point for password, passcode and biometric login; the last two pass a null
        /// arg. It validates into broken business rules, saves the entered details, rebuilds the
        /// service client and starts the call that matches the authentication method. The result
        /// arrives later in a Completed handler.
        /// </summary>
        private void executeLogin(object arg)
        {
            // Returns before validation when no network is reported, so any broken rules from a
            // previous attempt stay in place.
            if (Network.FetchStatus() == NetworkStatus.NONE)
            {
                MessageWindow.Show(Application.LanguageManager.GetString("LoginNetworkUnavailable"), MessageWindowIconEnum.Error);
                return;
            }
            // Stays 0 unless SatNavMobile parses a company id, so every other method saves 0 into
            // UserDetails.CompanyId.
            int requestedCompanyId = 0;

            // Clears the previous attempt's rules so that HasErrors below reflects only this
            // attempt.
            ClearBrokenBusinessRules();

            if (string.IsNullOrEmpty(username))
            {
                AddBrokenBusinessRule("Username", Application.LanguageManager.GetString("LoginUsernameNotEntered"));
            }
            // ManifestHub skips the password check. It also makes no service call further down.
            if (MasApplication.Current.AuthenticationMethod != AuthenticationMethods.ManifestHub)
            {
                if (string.IsNullOrEmpty(password))
                {
                    AddBrokenBusinessRule("Password", Application.LanguageManager.GetString("LoginPasswordNotEntered"));
                }
            }

            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.SatNavMobile)
            {
                // Empty or non-numeric text fails. For example, "12a" fails TryParse and leaves
                // requestedCompanyId at 0, while "42" sets it to 42.
                if (string.IsNullOrEmpty(companyId) || int.TryParse(companyId, out requestedCompanyId) == false)
                {
                    AddBrokenBusinessRule("CompanyId", Application.LanguageManager.GetString("LoginCompanyIdNotEntered"));
                }
            }

            // Any broken rule ends the attempt with the incorrect-credentials message, and no
            // service call is made.
            if (HasErrors == false)
            {
                // Details are saved before the call, with the three secondary server URLs blanked.
                // A valid response fills them in again; an invalid response or an error deletes
                // UserDetails.
                if (MasApplication.Current.UserDetails != null)
                {
                    MasApplication.Current.UserDetails.Username = username;
                    MasApplication.Current.UserDetails.CompanyId = requestedCompanyId;
                    MasApplication.Current.UserDetails.Password = password;
                    MasApplication.Current.UserDetails.Webserver = webServer;
                    MasApplication.Current.UserDetails.ManpackServerUrl = "";
                    MasApplication.Current.UserDetails.WarehouseServerUrl = "";
                    MasApplication.Current.UserDetails.FinancialServerUrl = "";
                    MasApplication.Current.UserDetails.Save();
                }

                // The authentication call goes to the web server picked on the login page. The
                // real servers come from the response in ProcessAuthenticationResponse.
                UriHelper.WebServer = webServer;

                // Detaches the previous client's handlers before replacing it, so a reply still
                // pending on that client does not run this model's handlers.
                if (authenticationServiceClient != null)
                {
                    authenticationServiceClient.FetchMobileAuthenticationCompleted -= authenticationServiceClient_FetchMobileAuthenticationCompleted;
                    authenticationServiceClient.AuthenticateUsingEmailAddressCompleted -= authenticationServiceClient_AuthenticateUsingEmailAddressCompleted;
                    authenticationServiceClient.AuthenticateSubcontractorCompleted -= authenticationServiceClient_AuthenticateSubcontractorCompleted;
                    authenticationServiceClient.AuthenticateDriverCompleted -= this.authenticationServiceClient_AuthenticateDriverCompleted;
                    authenticationServiceClient.AuthenticateStaffCompleted -= AuthenticationServiceClient_AuthenticateStaffCompleted;
                }



                // All five completion events are subscribed, though each attempt starts at most
                // one call.
                authenticationServiceClient = ServiceFactory.CreateAuthenticationClient();
                authenticationServiceClient.FetchMobileAuthenticationCompleted += authenticationServiceClient_FetchMobileAuthenticationCompleted;
                authenticationServiceClient.AuthenticateUsingEmailAddressCompleted += authenticationServiceClient_AuthenticateUsingEmailAddressCompleted;
                authenticationServiceClient.AuthenticateSubcontractorCompleted += authenticationServiceClient_AuthenticateSubcontractorCompleted;
                authenticationServiceClient.AuthenticateDriverCompleted += authenticationServiceClient_AuthenticateDriverCompleted;
                authenticationServiceClient.AuthenticateStaffCompleted += AuthenticationServiceClient_AuthenticateStaffCompleted;

                // Fetched once here and sent in compressed form with whichever call runs below.
                DeviceInformation mobileDevice = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier);

                // The wait dialog is hidden in ProcessAuthenticationResponse; a transport error
                // does not hide it here.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    WindowManager.ShowWaitDialog();
                });
                // ManifestHub goes straight to SessionIdDownloaded with company 0 and
                // PelratiaGuid.Empty() instead of calling the service. A method not listed starts
                // nothing after the wait dialog has been queued.
                switch (MasApplication.Current.AuthenticationMethod)
                {
                    case AuthenticationMethods.SatNavMobile:

                        authenticationServiceClient.FetchMobileAuthenticationAsync(username, requestedCompanyId, password, CompressionManager.ToCompressedString<DeviceInformation>(mobileDevice));
                        break;
                    case AuthenticationMethods.ProfleextMobile:

                        authenticationServiceClient.AuthenticateUsingEmailAddressAsync(username, password, CompressionManager.ToCompressedString<DeviceInformation>(mobileDevice));
                        break;
                    case AuthenticationMethods.DriverTrainingMobile:

                        authenticationServiceClient.AuthenticateSubcontractorAsync(username, password, CompressionManager.ToCompressedString<DeviceInformation>(mobileDevice));
                        break;
                    case AuthenticationMethods.ManifestHub:

                        MasApplication.Current.SessionIdDownloaded(0, PelratiaGuid.Empty());
                        break;
                    case AuthenticationMethods.SpectraTrak:

                        authenticationServiceClient.AuthenticateDriverAsync(username, password, CompressionManager.ToCompressedString<DeviceInformation>(mobileDevice));
                        break;
                    case AuthenticationMethods.SpectraTrakHumanResources:

                        authenticationServiceClient.AuthenticateStaffAsync(username, password, CompressionManager.ToCompressedString<DeviceInformation>(mobileDevice));
                        break;
                    default:
                        break;
                }
            }
            else
            {
                MessageWindow.Show(Application.LanguageManager.GetString("LoginIncorrectCredentials"), MessageWindowIconEnum.Error);
            }
        }
        #endregion

        #region "Logout"
        private DelegateCommand<object> logout;
        public ICommand Logout
        {
            get
            {
                if (logout == null)
                {
                    logout = new DelegateCommand<object>(executeLogout);
                }
                return logout;
            }
        }

        /// <summary>
        /// Shows the wait dialog on the caller's thread, then runs Logout on a thread-pool task.
        /// The finally hides the dialog even when Logout throws, and the exception is only logged.
        /// </summary>
        private void executeLogout(object arg)
        {
            WindowManager.ShowWaitDialog();

            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    MasApplication.Current.Logout();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }

            });

        }

        #endregion

        #region "Login Options"
        private DelegateCommand<object> showPasswordLogin;
        public ICommand ShowPasswordLogin
        {
            get
            {
                if (showPasswordLogin == null)
                {
                    showPasswordLogin = new DelegateCommand<object>(executeShowPasswordLogin);
                }

                return showPasswordLogin;
            }
        }

        /// <summary>
        /// Leaves the options panel for the password form. executeShowLoginOptions reverses this.
        /// </summary>
        private void executeShowPasswordLogin(object arg)
        {
            LoginOptionsVisible = false;
            PasswordLoginVisible = true;
        }

        private DelegateCommand<object> showPasscodeLogin;
        public ICommand ShowPasscodeLogin
        {
            get
            {
                if (showPasscodeLogin == null)
                {
                    showPasscodeLogin = new DelegateCommand<object>(executeShowPasscodeLogin);
                }
                return showPasscodeLogin;
            }
        }

        /// <summary>
        /// Leaves the options panel for the passcode form.
        /// </summary>
        private void executeShowPasscodeLogin(object arg)
        {
            LoginOptionsVisible = false;
            PasscodeLoginVisible = true;
        }

        private DelegateCommand<object> showLoginOptions;
        public ICommand ShowLoginOptions
        {
            get
            {
                {
                    if (showLoginOptions == null)
                    {
                        showLoginOptions = new DelegateCommand<object>(executeShowLoginOptions);
                    }
                    return showLoginOptions;
                }
            }
        }

        /// <summary>
        /// Hides whichever form is showing and returns to the options panel. The if checks avoid
        /// raising notifications for flags that are already false.
        /// </summary>
        private void executeShowLoginOptions(object arg)
        {
            if (PasscodeLoginVisible)
            {
                PasscodeLoginVisible = false;
            }
            if (PasswordLoginVisible)
            {
                PasswordLoginVisible = false;
            }
            LoginOptionsVisible = true;
        }

        private DelegateCommand<object> passcodeLogin;
        public ICommand PasscodeLogin
        {
            get
            {
                if (passcodeLogin == null)
                {
                    passcodeLogin = new DelegateCommand<object>(executePasscodeLogin);
                }
                return passcodeLogin;
            }
        }

        /// <summary>
        /// Compares the entered number with the stored passcode text parsed as an int. On a match
        /// it restores the stored credentials and reuses executeLogin. For example, stored "0123"
        /// parses to 123, so entering 123 matches. Because this is async void, any exception, such
        /// as int.Parse on stored text that is not a number, is logged and swallowed with no
        /// message.
        /// </summary>
        private async void executePasscodeLogin(object arg)
        {
            try
            {
                if (!Passcode.HasValue)
                {
                    MessageWindow.Show(Application.LanguageManager.GetString("LoginPasscodeNotEntered"), MessageWindowIconEnum.Warning);
                    return;
                }

                string savedPasscode = await SecureStorage.GetAsync("passcode");
                // savedPasscode is null when no passcode is stored, and that case falls through to
                // the does-not-match message.
                if (savedPasscode != null && (passcode.HasValue && Passcode == int.Parse(savedPasscode)))
                {
                    await RetriveStoragedUserCredentials();
                    executeLogin(null);
                }
                else
                {
                    MessageWindow.Show(Application.LanguageManager.GetString("LoginPasscodeDoesNotMatch"), MessageWindowIconEnum.Warning);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private DelegateCommand<object> runBiometric;
        public ICommand RunBiometric
        {
            get
            {
                if (runBiometric == null)
                {
                    runBiometric = new DelegateCommand<object>(executeRunBiometric);
                }

                return runBiometric;
            }
        }

        /// <summary>
        /// A null authenticationManager means no stored username existed at start-up, which shows
        /// the unavailable message. A false result from BiometryAuthentication does nothing more;
        /// only true restores the credentials and logs in. Exceptions are logged and swallowed.
        /// </summary>
        private async void executeRunBiometric(object arg)
        {
            try
            {
                if (authenticationManager != null)
                {
                    bool isAuthenticated = await authenticationManager.BiometryAuthentication(string.Format(Application.LanguageManager.GetString("LoginBiometricTypeLabel"), BiometricAuthenticationTypeTitle), BiometricAuthenticationTypeDescription);
                    if (isAuthenticated)
                    {
                        await RetriveStoragedUserCredentials();
                        executeLogin(null);
                    }
                }
                else
                {
                    MessageWindow.Show(Application.LanguageManager.GetString("LoginBiometricAuthenticationUnavilableMessage"), Application.LanguageManager.GetString("LoginBiometricTypeTitle"), MessageWindowIconEnum.Information);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Callers await this before executeLogin, which reads the backing fields it fills. A key
        /// missing from storage sets its field to null. executeLogin's validation then rejects a
        /// null username and, outside ManifestHub, a null password.
        /// </summary>
        private async System.Threading.Tasks.Task RetriveStoragedUserCredentials()
        {
            Username = await SecureStorage.GetAsync("username");
            companyId = await SecureStorage.GetAsync("companyid");
            Password = await SecureStorage.GetAsync("password");
            WebServer = await SecureStorage.GetAsync("webserver");
        }
        #endregion

        private DelegateCommand<object> removeLoginKeys;
        /// <summary>
        /// Time of the previous tap in the current sequence; null means no sequence is under way.
        /// </summary>
        private DateTime? LastTap;
        /// <summary>
        /// Taps counted so far in the current sequence.
        /// </summary>
        private Byte NumberOfTaps;
        /// <summary>
        /// The unlock dialog opens on the tenth tap when every gap is within tolerance.
        /// </summary>
        private const int NumberOfTapsRequired = 10;
        private const int ToleranceInMs = 5000; // Number of milliseconds allowed between taps.
        public ICommand RemoveLoginKeys
        {
            get
            {
                if (removeLoginKeys == null)
                {
                    removeLoginKeys = new DelegateCommand<object>(executeRemoveLoginKeys);
                }
                return removeLoginKeys;
            }
        }

        /// <summary>
        /// Counts taps on a hidden control, each within ToleranceInMs of the one before. Taps one
        /// to nine raise NumberOfTaps to nine. From the sixth tap on (6 &gt; 10 / 2) a toast shows
        /// 4, 3, 2, then 1 remaining. The tenth tap finds 9 == 10 - 1, opens the dialog and resets.
        /// A gap of 5000 ms or more restarts the count at 1, counting that tap.
        /// </summary>
        private void executeRemoveLoginKeys(object arg)
        {
            if (LastTap is null || (DateTime.Now - (DateTime)LastTap).TotalMilliseconds < ToleranceInMs)
            {
                if (NumberOfTaps == NumberOfTapsRequired - 1)
                {
                    IUnlockDialog unlockDialog = DependencyService.Get<IUnlockDialog>(DependencyFetchTarget.GlobalInstance);
                    // Detaches before attaching so that repeated openings of the global dialog
                    // instance never stack handlers.
                    unlockDialog.Closed -= dialog_Closed;
                    unlockDialog.Closed += dialog_Closed;
                    unlockDialog.Show(Application.LanguageManager.GetString("LoginCodegeneratorAuthenticationLabel"), Base.CodeGenerator.CodeType.Unlock);
                    NumberOfTaps = 0;
                    LastTap = null;
                }
                else
                {
                    NumberOfTaps++;
                    LastTap = DateTime.Now;
                    if (NumberOfTaps > (NumberOfTapsRequired / 2))
                    {
                        WindowManager.ShowToast(string.Format(Application.LanguageManager.GetString("LoginOptionsKeyRemovalTapsRemaingLabel"), (NumberOfTapsRequired - NumberOfTaps).ToString()));
                    }
                }
            }
            else
            {
                NumberOfTaps = 1;
                LastTap = DateTime.Now;
            }
        }

        /// <summary>
        /// e carries the unlock result. True removes every SecureStorage key this class reads and
        /// resets the page to the password form; false only shows an error. Either way the handler
        /// then detaches itself from the dialog.
        /// </summary>
        private void dialog_Closed(object sender, bool e)
        {
            if (e)
            {
                // Clear key chain.
                SecureStorage.Remove("username");
                SecureStorage.Remove("password");
                SecureStorage.Remove("companyid");
                SecureStorage.Remove("webserver");
                SecureStorage.Remove("passcode");
                SecureStorage.Remove("biometricenrolled");
                # region debug
                ErrorLogger.WriteLog("SecureStorage Keys removed");
                # endregion

                // Display Result Message
                MessageWindow.Show(Application.LanguageManager.GetString("LoginOptionsKeyRemovalLabel"), MessageWindowIconEnum.Success);

                // The if checks avoid raising notifications for flags that are already in their
                // target state.
                if (BiometricAuthenticationAvailable)
                {
                    BiometricAuthenticationAvailable = false;
                }

                if (PasscodeLoginAvailable)
                {
                    PasscodeLoginAvailable = false;
                }

                if (LoginOptionsVisible)
                {
                    LoginOptionsVisible = false;
                }

                if (!PasswordLoginVisible)
                {
                    PasswordLoginVisible = true;
                }

                // Raised by hand because MultipleLoginOptionsAvailable is computed and has no
                // setter to raise it.
                OnPropertyChanged(nameof(MultipleLoginOptionsAvailable));

            }
            else
            {
                MessageWindow.Show(Application.LanguageManager.GetString("LoginOptionsKeyRemovalInvalidLabel"), MessageWindowIconEnum.Error);
            }

            if (sender is IUnlockDialog)
            {
                ((IUnlockDialog)sender).Closed -= dialog_Closed;

            }
        }

        #endregion
        #region "Background Tasks"

        #region "Authentication Events"

        /// <summary>
        /// All five completion handlers follow one pattern. With no error, e.Result holds the
        /// compressed XML response; otherwise the error is routed on with the service method's
        /// name.
        /// </summary>
        private void authenticationServiceClient_FetchMobileAuthenticationCompleted(object sender, FetchMobileAuthenticationCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                ProcessAuthenticationResponse(e.Result);
            }
            else
            {
                ProcessAuthenticationError("FetchMobileAuthentication", e.Error);
            }
        }

        private void authenticationServiceClient_AuthenticateUsingEmailAddressCompleted(object sender, AuthenticateUsingEmailAddressCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                ProcessAuthenticationResponse(e.Result);
            }
            else
            {
                ProcessAuthenticationError("AuthenticateUsingEmailAddress", e.Error);
            }
        }

        private void authenticationServiceClient_AuthenticateSubcontractorCompleted(object sender, AuthenticateSubcontractorCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                ProcessAuthenticationResponse(e.Result);
            }
            else
            {
                ProcessAuthenticationError("AuthenticateSubcontractor", e.Error);
            }
        }

        private void authenticationServiceClient_AuthenticateDriverCompleted(object sender, AuthenticateDriverCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                ProcessAuthenticationResponse(e.Result);
            }
            else
            {
                ProcessAuthenticationError("AuthenticateDriver", e.Error);
            }
        }

        // SpectraTrak Human Resources
        private void AuthenticationServiceClient_AuthenticateStaffCompleted(object sender, AuthenticateStaffCompletedEventArgs e)
        {
            if ((e.Error == null))
            {
                ProcessAuthenticationResponse(e.Result);
            }
            else
            {
                ProcessAuthenticationError("AuthenticateStaff", e.Error);
            }
        }


        #endregion

        #endregion

        #region "Methods"

        /// <summary>
        /// Raised at the start of ProcessAuthenticationResponse for every reply that arrives
        /// without a transport error, before the session is checked. Listeners learn only that a
        /// reply came, not that it succeeded.
        /// </summary>
        public event EventHandler AuthenticationCompleted;

        /// <summary>
        /// Decompresses the XML into an AuthenticationResponse. On a valid session it records the
        /// device id, points UriHelper at the four servers from the response, saves them into
        /// UserDetails, hides the wait dialog and passes the company id and session id to
        /// SessionIdDownloaded. Otherwise it deletes UserDetails on the dispatcher, queues hiding
        /// the wait dialog and shows the server's message.
        /// </summary>
        private void ProcessAuthenticationResponse(string compressesXml)
        {
            if (this.AuthenticationCompleted != null)
            {
                this.AuthenticationCompleted(this, new EventArgs());
            }

            AuthenticationResponse authenticationResponse = CompressionManager.ObjectFromCompressedXml<AuthenticationResponse>(compressesXml);

            if (authenticationResponse.ValidSession == true)
            {
                MasApplication.Current.UserDetails.CompanyId = Application.CompanyId;

                if (MasApplication.Current != null && MasApplication.Current.ApplicationIdentifier != null && MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.locationtracker")
                {
                    DependencyService.Get<INotification>(DependencyFetchTarget.GlobalInstance).ShowNotification(Application.LanguageManager.GetString("MtSmartLoggedIn"));
                }

                // Looks up the UniqueDeviceId entry by key in freshly fetched device details. When
                // no entry is found, the stored id is left as it was.
                Base.ObjectModel.NameValueItem deviceIdentifier = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier).DetailCollection.Where((Base.ObjectModel.NameValueItem o) => { return o.Key == "UniqueDeviceId"; }).FirstOrDefault();
                if(deviceIdentifier != null)
                {
                    MasApplication.Current.UserDetails.UniqueDeviceId = deviceIdentifier.ToString();
                }
                // Server URLs from the response replace the one picked on the login page, so later
                // calls through UriHelper use them.
                UriHelper.WebServer = authenticationResponse.WebServer;
                UriHelper.ManpackServer = authenticationResponse.ManpackServer;
                UriHelper.WarehouseServer = authenticationResponse.WarehouseServer;
                UriHelper.FinancialServer = authenticationResponse.FinancialServer;

                MasApplication.Current.UserDetails.Webserver = UriHelper.WebServer;
                MasApplication.Current.UserDetails.ManpackServerUrl = UriHelper.ManpackServer;
                MasApplication.Current.UserDetails.WarehouseServerUrl = UriHelper.WarehouseServer;
                MasApplication.Current.UserDetails.FinancialServerUrl = UriHelper.FinancialServer;

                MasApplication.Current.UserDetails.Save();

                WindowManager.HideWaitDialog();
                MasApplication.Current.SessionIdDownloaded(authenticationResponse.CompanyId, authenticationResponse.SessionId);
            }
            else
            {
                // The inner BeginInvoke queues hiding the wait dialog behind the work already on
                // the dispatcher, while the error message is shown straight away inside this
                // callback.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    MasApplication.Current.UserDetails.Delete();

                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        WindowManager.HideWaitDialog();
                    });
                    MessageWindow.Show(authenticationResponse.Message, MessageWindowIconEnum.Error);
                });
            }
        }

        /// <summary>
        /// The UserDetails deletion is queued on the dispatcher, while NotifyError runs directly on
        /// the thread that raised the completion event.
        /// </summary>
        private void ProcessAuthenticationError(string method, Exception error)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                MasApplication.Current.UserDetails.Delete();
            });
            NotifyError(error, method);
        }
        #endregion
    }
}
