/*
 * Starts the application: applies the theme, prepares the local database, sets the application
 * identifier and forms-based sign-in on MasApplication.Current, initialises domain helpers, and
 * only then builds the main page. On start it has the platform environment service apply its
 * theme.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Common.Styles;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.UserInterface.Converters;

namespace Pelratia.AdvancedServices.BehaviourHub
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Xamarin.Forms.Application
    {
        #region Constructors
        public App()
        {
            InitializeComponent();
            ThemeManager.Apply();

            Pelratia.AdvancedServices.Core.Application.InitializeDatabase();

            MasApplication.Current.ApplicationIdentifier = "com.pelratia.advancedservices.behaviourhub";
            MasApplication.Current.AuthenticationMethod = AuthenticationMethods.FormsBased;
            
            DomainHelper.Initialize();

            MainPage = new Pages.MainPage();
        }
        #endregion

        #region Overrides
        protected override void OnStart()
        {
            // DependencyService.Get returns null when the platform project has registered no
            // IPelratiaEnvironment implementation, so one must be registered before this runs.
            var env = DependencyService.Get<IPelratiaEnvironment>();
            env.ApplyTheme();
        }        
        #endregion
    }
}
