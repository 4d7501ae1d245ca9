using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// Base splash activity which checks the current platform, creates the application and passes it PelratiaEnvironment.Context.
    /// The splash activity is there just to make sure that THIS activity is launched first when the application is run. At some
    /// point Xamarin will break this functionality and we will need to set the android manifest to find the 'LAUNCHER' activity
    /// and if it is this activity, we will need to link 'special' Android projects into each native project to control the entry
    /// point in a native project.
    /// </summary>
    /// <typeparam name="A">The type of application to create</typeparam>
    public class BaseSplashActivity<T, A> : AppCompatActivity where T : Activity where A : Xamarin.Forms.Application
    {
        private Task startupWork;

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Called as part of the activity lifecycle when an activity is first starting up.
        /// </summary>
        /// <param name="savedInstanceState">
        /// If the activity is being re-initialized after previously being shut down
        /// then this contains the data it most recently supplied in OnSaveInstanceState(Bundle). 
        /// Note: Otherwise it is null.
        /// </param>       
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                // The platform is initialised before base.OnCreate runs.
                ActivityManager.InitialisePlatform<A>(this, savedInstanceState);

                // Make sure we let the base class call the super's OnCreate() method before we do anything, so the system is properly initialized.
                base.OnCreate(savedInstanceState);

                // Create new task to run the startup at the same time as the splash screen
                startupWork = new Task(() => { Startup(savedInstanceState); });
                startupWork.Start();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);

                // If platform set-up fails, the splash activity is closed instead of staying on
                // screen.
                this.Finish();
            }
        }

        public virtual void Startup(Bundle savedInstanceState)
        {
            ActivityManager.InitialiseApplication<A>(this, savedInstanceState, CreateActivityIntent(), LoadLanguageResources);
        }

        /// <summary>
        /// The activity opened after start-up defaults to T.
        /// </summary>
        public virtual Intent CreateActivityIntent()
        {
            return new Intent(Android.App.Application.Context, typeof(T));
        }

        public virtual void LoadLanguageResources()
        {

        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            ActivityManager.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Left empty so the back button cannot leave the splash screen while start-up runs.
        /// </summary>
        public override void OnBackPressed()
        {

        }
    }
}
