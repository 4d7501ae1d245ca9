using Android.App;
using Android.Content.PM;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.Support;

namespace Pelratia.AdvancedServices.BehaviourHub.Droid
{
    /// <summary>
    /// BehaviourHub's one Forms activity, started by SplashActivity once the platform and the
    /// environment are ready; it shows the App.
    /// </summary>
    [Activity(Label = "@string/ApplicationName",
              Icon = "@drawable/ApplicationIcon",
              Theme = "@style/Theme.Pelratia",
              ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : BasicActivity<App>
    {
        /// <summary>
        /// Analytics sessions are recorded under the app's platform number.
        /// </summary>
        protected override long InsightApplicationId
        {
            get { return (long)ApplicationInterface.FleetDrive; }
        }
    }
}
