using Android.App;
using Android.Content.PM;

using Pelratia.Base.Support;

namespace Pelratia.AdvancedServices.HumanResourcesHub.Droid
{
    /// <summary>
    /// The activity that hosts the Forms application once the splash screen has set up the platform.
    /// </summary>
    [Activity(Label = "Team Admin",
              Theme = "@style/Theme.Pelratia",
              Icon = "@drawable/ApplicationIcon",
              ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : BasicActivity<App>
    {
    }
}
