/*
 * Defines the root navigation page that pairs the menu page with the startup model, gives it a
 * title and names the page shown first. Around first-time initialisation it stops the platform
 * environment's services, then restarts them with a refresh interval read from the company
 * settings.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.UserInterface;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.BehaviourHub.ViewModel;

namespace Pelratia.AdvancedServices.BehaviourHub.Pages
{
    public class MainPage : AuthenticatedNavigationPage<MenuPage, StartupModel>
    {
        #region Constructors
        public MainPage()
        {
            this.Title = "Behaviour";

            // The page is named by a full type name string, so renaming or moving that class means
            // changing this text too.
            DefaultPage = "Pelratia.AdvancedServices.UserInterface.WelcomePage";
        }
        #endregion

        #region Overridden Methods
        public override void OnFirstTimeInitialisationStart()
        {
            var env = DependencyService.Get<IPelratiaEnvironment>();
            env.StopServices();
        }

        public override void OnFirstTimeInitialisationCompleted()
        {
            var env = DependencyService.Get<IPelratiaEnvironment>();
            // The company setting is read as a double, and -1 is the default this call supplies
            // for it.
            env.RestartServices(ClientDataCache.GetCompanySettingToType<double>("RefreshIntervalDriverTraining", -1));
        }
        #endregion    
    }
}
