/*
 * Wires up the About screen: on initialization it asynchronously loads a HelpAboutModel as the
 * data context, and in InitializeCompleted it attaches tap handlers to the address, website and
 * two telephone grids. Each handler first highlights its grid through WindowManager, then opens
 * maps, a web browser or a phone call. The website handler is attached only if a company setting,
 * chosen by the running application's identifier, does not disable it. Handlers read CurrentView
 * when tapped, so they depend on the binding context being a HelpAboutModel by then.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : BasicPage
    {
        #region Properties

        /// <summary>
        /// The as cast yields null, not an exception, when BindingContext is unset or of another
        /// type.
        /// </summary>
        public HelpAboutModel CurrentView { get { return BindingContext as HelpAboutModel; } }

        #endregion

        #region Constructors

        public AboutPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void OnInitialize()
        {
            // The type argument is the model type that CurrentView later casts BindingContext to.
            InitializeDataContextAsync<HelpAboutModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // Base handling runs before any gesture recognizer is attached.
                base.InitializeCompleted(context);

                gridAddress.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(NavigateToMap)
                });

                // check whether to disable the link to the website
                var disableLink = false;

                // Each known identifier maps to its own setting key, and a missing setting reads
                // as false, so the link stays enabled by default; for example, under manifesthub
                // with DisableWebsiteNavigationManifests true, gridWebsite gets no recognizer and
                // tapping it does nothing. Unlisted identifiers always keep the link.
                switch (MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.behaviourhub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationBehaviour", false);
                        break;

                    case "com.pelratia.advancedservices.manifesthub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationManifests", false);
                        break;

                    case "com.pelratia.advancedservices.drivertraininghub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationDriverTraining", false);
                        break;

                    case "com.pelratia.advancedservices.locationtracker":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationMtSmart", false);
                        break;

                    case "com.pelratia.advancedservices.subcontractorhub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationSubcontractors", false);
                        break;

                    case "com.pelratia.advancedservices.customerserviceshub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationTrackAndTrace", false);
                        break;

                    case "com.pelratia.advancedservices.applicationhub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationTracking", false);
                        break;

                    case "com.pelratia.advancedservices.inspectionshub":
                        disableLink = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationVehicleChecks", false);
                        break;

                    default:
                        disableLink = false;
                        break;
                }

                // Conditionally create and add the tap gesture recognizer
                if (!disableLink)
                {
                    // This is the only place a website handler is added, so skipping it leaves the
                    // grid inert rather than hidden.
                    gridWebsite.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new Command(NavigateToWebsite)
                    });
                }
                    

                // The lambda reads CurrentView.OfficeTelephone at tap time, not now, so it dials
                // whatever the model holds when tapped.
                gridOfficeTelephone.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() => MakeCall(gridOfficeTelephone, CurrentView.OfficeTelephone))
                });

                gridSupportTelephone.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() => MakeCall(gridSupportTelephone, CurrentView.SupportTelephone))
                });
            }
            catch (Exception ex)
            {
                // Any failure while wiring is logged and swallowed; recognizers already added
                // before the failure remain attached.
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Strips every "(0)" and every space before dialing, e.g. "+1 (0)23 45" becomes "+12345".
        /// </summary>
        private void MakeCall(View view, string number)
        {
            WindowManager.HighlightView(view);
            WindowManager.MakeCall(number.Replace("(0)", "").Replace(" ", ""));
        }

        private void NavigateToMap()
        {
            WindowManager.HighlightView(gridAddress);
            // Unlike the website and telephones, the map location and label are fixed here rather
            // than taken from the model.
            DependencyService.Get<IExternalApplicationHelper>().OpenInMaps(new GeoPoint { Lat = 55.065762, Long = -1.585056 }, "Example Transport Co");
        }

        private void NavigateToWebsite()
        {
            WindowManager.HighlightView(gridWebsite);
            // The URL comes from the model when tapped.
            DependencyService.Get<IExternalApplicationHelper>().OpenInWebBrowser(CurrentView.Website);
        }

        #endregion
    }
}
