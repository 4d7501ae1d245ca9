/*
 * Declares the app's launcher activity, shown with a splash theme; all its behaviour comes from
 * the generic base class.
 */
using Android.App;

using Pelratia.AdvancedServices.BehaviourHub.Droid;
using Pelratia.Base.Support;


namespace Pelratia.AdvancedServices.BehaviourHub.Android
{
    /// <summary>
    /// NoHistory keeps this activity off the back stack, so pressing Back never returns to the
    /// splash.
    /// </summary>
    [Activity(Theme = "@style/Theme.Pelratia.Splash",
              MainLauncher = true,
              NoHistory = true,
              Icon = "@drawable/ApplicationIcon")]
    public class SplashActivity : BaseSplashActivity<MainActivity, App>
    {
    }
}
