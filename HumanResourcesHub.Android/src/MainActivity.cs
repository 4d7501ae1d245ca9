using Android.App;
using Android.Content.PM;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.Support;

// The signature pad's drawing (SignDocumentPage's SignaturesPage) comes from the platform renderer.
[assembly: Xamarin.Forms.ExportRenderer(typeof(Pelratia.Common.UI.SignaturePad), typeof(Pelratia.Base.Support.SignaturePadRenderer))]

namespace Pelratia.AdvancedServices.HumanResourcesHub.Droid
{
    /// <summary>
    /// HumanResourcesHub's one Forms activity, started by SplashActivity once the platform and the
    /// environment are ready; it shows the App.
    /// </summary>
    [Activity(Label = "Team Admin",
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
            get { return (long)ApplicationInterface.HumanResources; }
        }
    }
}
