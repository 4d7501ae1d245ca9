/*
 * Base activity that hosts a Xamarin.Forms application of type T, creating one shared instance
 * lazily and loading it in OnCreate when read/write permissions are present. Creation sets the
 * Forms tab and toolbar layouts, colours the status bar, runs the subclass Initialise hook, starts
 * error reporting on a background task and subscribes to theme updates. Services are started
 * whether or not the permissions exist. Later lifecycle callbacks forward results to
 * ActivityManager, track running or terminated state, and clear caches under critical memory
 * pressure. OnDestroy removes the event handlers added here.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.Analytics;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Support;
using Pelratia.Common.UI;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;

namespace Pelratia.Base.Support
{
	public partial class BasicActivity<T> : FormsAppCompatActivity where T : Xamarin.Forms.Application
	{
		private const string FEEDBACK_URL = "YOUR_FEEDBACK_KEY";

		/// <summary>
		/// Static per closed generic type, so all activities using the same T share one application
		/// instance across activity recreation.
		/// </summary>
		private static T app;

		protected T App
		{
			get
			{
				if (app == null)
				{
					LoadApp();
				}

				return app;
			}
		}

		/// <summary>
		/// Builds a new T with its parameterless constructor on every call, replacing any existing
		/// instance.
		/// </summary>
		public static void LoadApp()
		{
			app = Activator.CreateInstance<T>();
		}

		protected virtual bool ShouldRegistorPushNotifications => false;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Forms reads these layout ids during base.OnCreate, so they must be set first.
			FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
			FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
			base.OnCreate(savedInstanceState);

			UpdateStatusBarColor();
			            
            // Without read/write permissions the app is not loaded, and only the services below
            // are started.
            if (PelratiaEnvironment.HasReadWritePermissions(this))
            {
                Initialise();

                InitialiseInsights();

                try
                {
                    // Exceptions from loading are discarded, and the rest of the setup still runs.
                    LoadApplication(App);
                }catch(Exception ex) { }
                
                ActivityManager.ActivityType = GetType();
				UpdateFeedbackState();
				
				PelratiaEnvironment.OverrideAppContext(this);
				// Removing the handler before adding it keeps a single subscription when OnCreate
				// runs again for a recreated activity.
				PelratiaEnvironment.UpdateTheme -= PelratiaEnvironment_UpdateTheme;
				PelratiaEnvironment.UpdateTheme += PelratiaEnvironment_UpdateTheme;
			}
			
			PelratiaEnvironment.StartServicesStatic(this);
		}

		private void PelratiaEnvironment_UpdateTheme(object sender, EventArgs e)
		{
			try
			{
				// Assumes the main page is a MasterDetailPage whose Detail is a NavigationPage.
				// Any other shape throws an invalid cast, which is logged.
				UpdateStatusBarColor();
				((NavigationPage)((MasterDetailPage)App.MainPage).Detail).AssignPelratiaTheme();
			}
			catch (System.Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void UpdateStatusBarColor()
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				try
				{
					// Status bar colouring needs API level 21; on older levels nothing changes,
					// and any error is ignored.
					if ((int)Build.VERSION.SdkInt >= 21)
					{
						Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
						Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
						Window.SetStatusBarColor(ResourceHelper.ToolbarColor.ToAndroid());
					}
				}
				catch (Exception ex)
				{

				}
			});
		}

		private void InitialiseInsights()
		{
			Task.Run(() =>
			{
				try
				{
					var info = PackageManager.GetPackageInfo(PackageName, 0);
					// new Version throws on a VersionName that is not dotted numbers, for example
					// "2.1-beta". The exception is discarded, and the unhandled-exception handlers
					// below are then not attached.
					Insights.Initialize(InsightApplicationId, new Version(info.VersionName));

					// Unsubscribing first keeps a single handler when this runs again for another
					// activity instance.
					AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_UnhandledExceptionRaiser;
					AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;

					AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
					AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
				}
				catch (Exception)
				{
				}
			});
		}

		private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject can be a non-Exception object; only real exceptions are reported.
			if (e.ExceptionObject is Exception)
			{
				ReportUnhandledException(e.ExceptionObject as Exception);
			}
		}

		private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
		{
			ReportUnhandledException(e.Exception);
		}

		/// <summary>
		/// A failure while logging is discarded, so it is not raised again from inside an
		/// unhandled-exception handler.
		/// </summary>
		private void ReportUnhandledException(Exception ex)
		{
			try
			{
				ErrorLogger.WriteLog(ex);
			}
			catch { }
		}

		protected virtual void Initialise()
		{ }

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			ActivityManager.OnActivityResult(requestCode, resultCode, data);
		}

		/// <summary>
		/// Undoes the subscriptions made in OnCreate and InitialiseInsights, so static events no
		/// longer reference this activity.
		/// </summary>
		protected override void OnDestroy()
		{
			PelratiaEnvironment.UpdateTheme -= PelratiaEnvironment_UpdateTheme;
			AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_UnhandledExceptionRaiser;
			AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
			base.OnDestroy();
		}

		protected override void OnStop()
		{
			Insights.Stop();
			base.OnStop();
		}

		public override void OnConfigurationChanged(Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			PelratiaEnvironment.ApplyThemeStatic();
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			ActivityManager.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Pausing marks the app Terminated and resuming marks it Running, so State follows
			// this activity's foreground lifecycle.
			PelratiaEnvironment.State = ApplicationState.Terminated;
		}

		protected override void OnResume()
		{
			base.OnResume();
			PelratiaEnvironment.State = ApplicationState.Running;
		}

		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			try
			{
				// While a permission request is in progress the menu is not shown; a null menu or
				// any error also hides it.
				if (ActivityManager.RequestingPermissions)
					return false;

				if (menu == null)
					return false;
				else
					return base.OnPrepareOptionsMenu(menu);
			}
			catch(Exception ex)
			{
				return false;
			}
		}

		public override void OnTrimMemory([GeneratedEnum] TrimMemory level)
		{
			base.OnTrimMemory(level);

			// Only RunningCritical and Complete free memory; the other levels are left to the base
			// call.
			switch (level)
			{
				case TrimMemory.RunningCritical:
				case TrimMemory.Complete:
					// Logs out the cached client data and clears binding contexts, then forces a
					// collection and waits for finalizers so that the released objects are
					// reclaimed immediately.
					ClientDataCache.Logout();
					BindingContextManager.Clear();
					System.GC.Collect();
					System.GC.WaitForPendingFinalizers();
					break;
				case TrimMemory.RunningLow:
				case TrimMemory.Moderate:
				case TrimMemory.RunningModerate:
					break;
				default:
					break;
			}
		}

		public void UpdateFeedbackState()
		{
		}
	}
}
