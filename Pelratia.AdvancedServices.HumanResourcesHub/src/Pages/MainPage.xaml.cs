using Xamarin.Forms;

using Pelratia.AdvancedServices.UserInterface;
using Pelratia.Base;
using Pelratia.AdvancedServices.HumanResourcesHub.ViewModel;

namespace Pelratia.AdvancedServices.HumanResourcesHub.Pages
{
    /// <summary>
    /// Authentication, the startup model load and menu display are driven by the generic base; this
    /// class supplies title, default page and service hooks, and builds the menu once the user is
    /// known.
    /// </summary>
    public class MainPage : AuthenticatedNavigationPage<MenuPage, StartupModel>
    {
        #region Constructors
        public MainPage()
        {
            this.Title = "Team Admin";

            DefaultPage = "Pelratia.AdvancedServices.UserInterface.WelcomePage";
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds the menu for the signed-in staff member: their licences decide its entries.
        /// </summary>
        public void RefreshMenu()
        {
            (Master as MenuPage)?.RefreshMenu();
        }
        #endregion

        #region Overridden Methods
        public override void OnFirstTimeInitialisationStart()
        {
            // Background services are stopped while the first-time load fills the cache, so they
            // do not run against partial data.
            var env = DependencyService.Get<IPelratiaEnvironment>();
            env.StopServices();
        }

        public override void OnFirstTimeInitialisationCompleted()
        {
            var env = DependencyService.Get<IPelratiaEnvironment>();
            env.RestartServices();

            // The staff record, and with it the licences, has just been loaded.
            RefreshMenu();
        }

        public override void AuthenticationSuccess()
        {
            RefreshMenu();
        }

        public override void AuthenticationFailure()
        {
            (Master as MenuPage)?.ClearMenu();
        }
        #endregion
    }
}
